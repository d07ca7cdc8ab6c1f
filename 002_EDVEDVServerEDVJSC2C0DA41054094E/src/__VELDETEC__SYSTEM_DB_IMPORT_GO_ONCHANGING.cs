/*
 * Runs a database import while the import trigger variable is changing. If the source Type is
 * "local", it takes a path from the source variable. If the Type is "ftp", it downloads a zip by
 * FTP and unzips it. It then checks that the source file exists, opens the batch variable, waits
 * on it, and sets a global flag. ValueFromScript reaches server variables through the late-bound
 * helpers LateGet, LateSet, LateCall and LateItem, which wrap values as JScript objects on this
 * instance's engine. Each early stop goes through SetImportError. The static Edv* functions take
 * the Client from slot 0 and the EDVJSData from slot 2 of the calling stack frame's locals.
 */
using System;
using System.IO;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
[Serializable]
public class __VELDETEC__SYSTEM_DB_IMPORT_GO_ONCHANGING : JSCVariable {
public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO\").Changing) {\r\n\tvar varSource = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.SOURCE\")\r\n\t, varFtp, varUnzip\r\n\t, source;\r\n\tvar srcType = varSource[\"Type\"].Value;\r\n\tif(!srcType)\r\n\t\treturn(edvError = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR\").Value = DateTime.Now.ToString() + \" - Le type de source n'existe pas.\");\r\n\tif(srcType == \"local\"){\r\n\t\tsource = varSource.Value;\r\n\t\tif(!source)\r\n\t\t\treturn(edvError = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR\").Value = DateTime.Now.ToString() + \" - La source n'existe pas.\");\r\n\t\tvarSource.Value = source = source.Split(\",\")[0];\r\n\t}\r\n\telse if(srcType == \"ftp\"){\r\n\t\tvarSource.Value = \"\";\r\n\t\tsource = varSource[\"Poste\"].Value;\r\n\t\tvar poste = varSource[\"..Postes.jso\"].Value(source);\r\n\t\tedvInfo = edvSender.Name + \", Ftp...\";\r\n\t\tvarFtp = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.FTP\");\r\n\t\tvarFtp[\"DistantPath\"].Value = \"/\" + poste.IdClient.ToLower() + \"/Backup/\" + poste.Key + \"/veldetec.zip\";\r\n\t\tvarFtp[\"Method\"].Value = \"RETR\";\r\n\t\tvarFtp[\"Data\"].Value = \"c:\\\\temp\\\\veldetec.zip\";\r\n\t\tvarFtp[\"Run\"].Where();\r\n\t\tif(!edvServer.WaitUntil(varFtp.NameUpper, 3000, edvClient, edvSender)\r\n\t\t|| !edvServer.WaitWhile(varFtp.NameUpper, 30000, edvClient, edvSender)\r\n\t\t|| varFtp[\"Status\"].Value != \"Ok\")\r\n\t\t\treturn(edvError = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR\").Value = \"Ftp : \" + varFtp[\"Status\"].Value);\r\n\t\tedvInfo = \"Unzip\";\r\n\t\tvarUnzip = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.UNZIP\");\r\n\t\tsource = Path.Combine(varUnzip[\"Destination\"].Value, \"Veldetec\\\\Données\\\\veldetec.sql\");\r\n\t\tif(File.Exists(source))\r\n\t\t\tFile.Delete(source);\r\n\t\tvarUnzip[\"Run\"].Where();\r\n\t\tif(!edvServer.WaitUntil(\"!\" + varUnzip.NameUpper, 30000, edvClient, edvSender)\r\n\t\t|| varUnzip[\"Status\"].Value != \"Ok\")\r\n\t\t\treturn(edvError = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR\").Value = \"UnZip : \" + varUnzip[\"Status\"].Value);\r\n\t\tif(!File.Exists(source))\r\n\t\t\treturn(edvError = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR\").Value = \"post-UnZip : Le fichier n'existe pas : \" + source);\r\n\r\n\t\tedvInfo = varSource.Value = source;\r\n\t}\r\n\telse\r\n\t\treturn(edvError = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR\").Value = DateTime.Now.ToString() + \" - TODO.\");\r\n\r\n\tif(!File.Exists(varSource.Value))\r\n\t\tedvError = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR\").Value = DateTime.Now.ToString() + \" - Le fichier source n'existe pas.\";\r\n\telse {\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR\").Value = \"\";\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN\").Value = true;\r\n\t\tif(!edvServer.WaitUntil(\"!..BAT.Open \", 60000, edvClient, edvSender))\r\n\t\t\treturn(edvError = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR\").Value = \"MySQL : la restauration ne semble pas terminée.\");\r\n\t}\r\n\tedvar(\".{VELDETEC}.GLOBAL.JSO\").Value = true;\r\n}\r\n";
public const double _edvjsc_time = 1.8331867016682592e+21;
public static int _edvjsc_line = 42906;

/// <summary>
/// v is assigned to me before the comparison. When v equals DBNull under JScript equality, me still
/// holds it, but v's jscObject is not pointed back at this instance.
/// </summary>
public __VELDETEC__SYSTEM_DB_IMPORT_GO_ONCHANGING(EDV.EDVServer.Variable v, Client edvClient) {
if (Equality.JScriptEquals(me = v, DBNull.Value)) return;
me.jscObject = this;
}

/// <summary>
/// The engine comes from INeedEngine. Every Late* helper uses it to convert its target into a
/// JScript object before binding.
/// </summary>
private VsaEngine CurrentEngine {
get { return ((INeedEngine)this).GetEngine(); }
}

private static string ToText(object value) {
return Microsoft.JScript.Convert.ToString(value, true);
}

/// <summary>
/// Reads the member name from target by late binding, like the script expression target.name.
/// </summary>
private object LateGet(object target, string name) {
LateBinding binding = new LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, CurrentEngine);
return binding.GetNonMissingValue();
}

/// <summary>
/// Writes value into the member name of target by late binding. This is how every Value assignment
/// on a server variable is made.
/// </summary>
private void LateSet(object target, string name, object value) {
LateBinding binding = new LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, CurrentEngine);
binding.SetValue(value);
}

/// <summary>
/// Calls method name on target with args by late binding, for example LateCall(source, "Split",
/// ",").
/// </summary>
private object LateCall(object target, string name, params object[] args) {
VsaEngine engine = CurrentEngine;
LateBinding binding = new LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
return binding.Call(args, false, false, engine);
}

/// <summary>
/// Indexes target with key, like the script expression target[key]. It uses the default this object
/// of the engine's top activation object, which is how sub-variables such as varSource["Type"] are
/// reached.
/// </summary>
private object LateItem(object target, object key) {
VsaEngine engine = CurrentEngine;
return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new object[]{key}, false, true, engine);
}

/// <summary>
/// Starts a task variable through its Run sub-variable. A JSCVariable gets Where(null, null, null)
/// directly; any other value gets a late-bound Where call.
/// </summary>
private void RunWhere(object variable) {
object run = LateItem(variable, "Run");
JSCVariable jscRun = run as JSCVariable;
if (jscRun != null) jscRun.Where(null, null, null);
else LateCall(run, "Where");
}

/// <summary>
/// Writes message into GO.ERROR's Value and into edvError, then returns it. A caller can therefore
/// write return SetImportError(...) to record the error and stop with the message as its result.
/// </summary>
private string SetImportError(Client edvClient, EDVJSData edvJSData, string message) {
LateSet(edvServer.edvar(".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR", edvClient, edvJSData), "Value", message);
return edvError = message;
}

/// <summary>
/// Returns null when the trigger is not changing or when the run reaches the end. Returns the error
/// message when a step stops early.
/// </summary>
public override Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
{
object varSource;
object varFtp;
object varUnzip;
object source;
object srcType;
object poste;

// Nothing is read or written unless the GO variable's Changing is JScript-true.
if (!Microsoft.JScript.Convert.ToBoolean(LateGet(edvServer.edvar(".{VELDETEC}.SYSTEM.DB.IMPORT.GO", edvClient, edvJSData), "Changing"), true))
	return null;
varSource = edvServer.edvar(".{VELDETEC}.SYSTEM.DB.IMPORT.SOURCE", edvClient, edvJSData);
srcType = LateGet(LateItem(varSource, "Type"), "Value");
// Any JScript-false type (null, undefined, empty string, 0) counts as a missing type.
if (!Microsoft.JScript.Convert.ToBoolean(srcType, true))
	return SetImportError(edvClient, edvJSData, DateTime.Now.ToString() + " - Le type de source n'existe pas.");
if (Equality.JScriptEquals(srcType, "local")) {
	source = LateGet(varSource, "Value");
	if (!Microsoft.JScript.Convert.ToBoolean(source, true))
		return SetImportError(edvClient, edvJSData, DateTime.Now.ToString() + " - La source n'existe pas.");
	// Keeps only the text before the first comma and writes it back, so the final existence check
	// uses that path. For example, "C:\a.sql,C:\b.sql" becomes "C:\a.sql"; a value without a comma
	// stays whole.
	source = LateItem(LateCall(source, "Split", ","), 0);
	LateSet(varSource, "Value", source);
}
else if (Equality.JScriptEquals(srcType, "ftp")) {
	// The source value is cleared first and only set again after the unzip succeeds. A download or
	// unzip that stops early therefore leaves an empty source value.
	LateSet(varSource, "Value", "");
	source = LateGet(LateItem(varSource, "Poste"), "Value");
	// Calls the Value of the "..Postes.jso" sub-variable with the Poste value. The returned record
	// must expose IdClient and Key for the path below.
	poste = LateCall(LateItem(varSource, "..Postes.jso"), "Value", source);
	edvInfo = edvSender.Name + ", Ftp...";
	varFtp = edvServer.edvar(".{VELDETEC}.SYSTEM.DB.IMPORT.FTP", edvClient, edvJSData);
	// Builds the remote path from the workstation record, for example IdClient "ABC" and Key "7"
	// give "/abc/Backup/7/veldetec.zip". IdClient is lowercased; Key is used as it stands.
	LateSet(LateItem(varFtp, "DistantPath"), "Value", "/" + ToText(LateCall(LateGet(poste, "IdClient"), "ToLower")) + "/Backup/" + ToText(LateGet(poste, "Key")) + "/veldetec.zip");
	LateSet(LateItem(varFtp, "Method"), "Value", "RETR");
	// The download always lands at the same local zip path, and Method RETR is set before Run is
	// triggered.
	LateSet(LateItem(varFtp, "Data"), "Value", "c:\\temp\\veldetec.zip");
	RunWhere(varFtp);
	// The conditions run in order: a WaitUntil on the FTP variable's NameUpper with limit 3000,
	// then a WaitWhile with limit 30000, then a check that Status equals "Ok". Status is only
	// compared when both waits return true, and the error text carries whatever Status holds.
	if (!edvServer.WaitUntil(ToText(LateGet(varFtp, "NameUpper")), 3000, edvClient, edvSender)
	|| !edvServer.WaitWhile(ToText(LateGet(varFtp, "NameUpper")), 30000, edvClient, edvSender)
	|| !Equality.JScriptEquals(LateGet(LateItem(varFtp, "Status"), "Value"), "Ok"))
		return SetImportError(edvClient, edvJSData, "Ftp : " + ToText(LateGet(LateItem(varFtp, "Status"), "Value")));
	edvInfo = "Unzip";
	varUnzip = edvServer.edvar(".{VELDETEC}.SYSTEM.DB.IMPORT.UNZIP", edvClient, edvJSData);
	// The expected file sits under the unzip Destination. For example, Destination "D:\out" gives
	// "D:\out\Veldetec\Données\veldetec.sql".
	source = Path.Combine(ToText(LateGet(LateItem(varUnzip, "Destination"), "Value")), "Veldetec\\Données\\veldetec.sql");
	// The previous veldetec.sql is deleted before unzipping, so the existence check afterwards
	// proves that this unzip produced the file rather than an older run.
	if (File.Exists(ToText(source)))
		File.Delete(ToText(source));
	RunWhere(varUnzip);
	// The wait name is "!" followed by the unzip variable's NameUpper, with limit 30000. Status
	// must then equal "Ok".
	if (!edvServer.WaitUntil("!" + ToText(LateGet(varUnzip, "NameUpper")), 30000, edvClient, edvSender)
	|| !Equality.JScriptEquals(LateGet(LateItem(varUnzip, "Status"), "Value"), "Ok"))
		return SetImportError(edvClient, edvJSData, "UnZip : " + ToText(LateGet(LateItem(varUnzip, "Status"), "Value")));
	// A successful unzip status is not enough; the SQL file itself must now exist.
	if (!File.Exists(ToText(source)))
		return SetImportError(edvClient, edvJSData, "post-UnZip : Le fichier n'existe pas : " + ToText(source));
	// The extracted path becomes the source value, so the shared check below uses it, and it is
	// also shown through edvInfo.
	LateSet(varSource, "Value", source);
	edvInfo = ToText(source);
}
else
	return SetImportError(edvClient, edvJSData, DateTime.Now.ToString() + " - TODO.");

// Both the local and the ftp branches reach this check. A missing file records the error but does
// not return, so GLOBAL.JSO is still set to true and the method returns null.
if (!File.Exists(ToText(LateGet(varSource, "Value")))) {
	SetImportError(edvClient, edvJSData, DateTime.Now.ToString() + " - Le fichier source n'existe pas.");
} else {
	// The error is cleared before BAT.OPEN is set to true. The wait then uses the name
	// "!..BAT.Open " with its trailing space as written, and limit 60000.
	LateSet(edvServer.edvar(".{VELDETEC}.SYSTEM.DB.IMPORT.GO.ERROR", edvClient, edvJSData), "Value", "");
	LateSet(edvServer.edvar(".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN", edvClient, edvJSData), "Value", true);
	if (!edvServer.WaitUntil("!..BAT.Open ", 60000, edvClient, edvSender))
		return SetImportError(edvClient, edvJSData, "MySQL : la restauration ne semble pas terminée.");
}
// Reached after a successful restore wait and also after the missing-file branch.
LateSet(edvServer.edvar(".{VELDETEC}.GLOBAL.JSO", edvClient, edvJSData), "Value", true);
return null;
} //ValueFromScript

[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static Object EdvCodeLinked(Object @this, VsaEngine v, System.String pvarlink, System.String psubvar) {
// The calling frame's locals hold the Client in slot 0 and the EDVJSData in slot 2. Every helper
// below depends on this layout.
object[] p0 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
Client edvClient = (Client)p0[0];
EDVJSData edvJSData = (EDVJSData)p0[2];
LateBinding toStringBinding = new LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
return edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
} //edvcodelinked
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
object[] p0 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
Client edvClient = (Client)p0[0];
EDVJSData edvJSData = (EDVJSData)p0[2];
if (!Equality.JScriptEquals(edvSender, null)) {
return edvSender[varName];
}
return edvServer.edvar(varName, edvClient, edvJSData);
} //edvar
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, VsaEngine v, System.String varLinkName) {
object[] p0 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
Client edvClient = (Client)p0[0];
EDVJSData edvJSData = (EDVJSData)p0[2];
LateBinding toStringBinding = new LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
return edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
} //edvarlinked
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static Object EdvVarValue(Object @this, VsaEngine v, System.String varName) {
object[] p0 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
Client edvClient = (Client)p0[0];
EDVJSData edvJSData = (EDVJSData)p0[2];
return edvServer.edvar(varName, edvClient, edvJSData).Value;
} //edvarvalue
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static Object EdvVarValueSerialized(Object @this, VsaEngine v, System.String varName) {
object[] p0 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
Client edvClient = (Client)p0[0];
EDVJSData edvJSData = (EDVJSData)p0[2];
object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
LateBinding getTypeBinding = new LateBinding("GetType");
LateBinding isArrayBinding = new LateBinding("IsArray");
getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
return DBNull.Value;
}
return value;
} //edvarvalueserialized
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static System.String EdvVarName(Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
object[] p0 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
Client edvClient = (Client)p0[0];
EDVJSData edvJSData = (EDVJSData)p0[2];
if (!Equality.JScriptEquals(edvSender, null)) {
return edvSender[varName].Name;
}
return edvServer.edvar(varName, edvClient, edvJSData).Name;
} //edvarname
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, VsaEngine v, Object source, System.String newName) {
Client edvClient = (Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
if (newName == null) {
return EDV.EDVServer.Variable.FromModel(source);
}
return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
} //edvnew
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
public static Object EdvCode(Object @this, VsaEngine v, Object pvar, Object args) {
object[] p0 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
Client edvClient = (Client)p0[0];
EDVJSData edvJSData = (EDVJSData)p0[2];
return edvServer.edvcode(pvar, edvClient, (args != null) ? new EDVJSData(args) : edvJSData);
} //edvcode
[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(Object @this, VsaEngine v, System.Int32 line, Object localValues, Object thisObject) {
EDVJSData edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
System.String toEval;
object msg = null;
object returnValue = null;
// The debug id is 0 when edvJSData equals DBNull. The shown object falls back to @this when
// thisObject is null or DBNull.
while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null) {
try {
((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
object[] frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
frame[0] = line;
frame[1] = localValues;
frame[2] = thisObject;
frame[3] = toEval;
frame[4] = msg;
frame[5] = returnValue;
frame[6] = edvJSData;
object result = Eval.JScriptEvaluate(toEval, v);
edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], TypeCode.Int32, false);
thisObject = frame[2];
msg = frame[4];
returnValue = frame[5];
edvJSData = (EDVJSData)frame[6];
localValues = result;
}
catch (Exception e) {
msg = Try.JScriptExceptionValue(e, v);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
}
}
((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
} //edvDebugPause
}
}
