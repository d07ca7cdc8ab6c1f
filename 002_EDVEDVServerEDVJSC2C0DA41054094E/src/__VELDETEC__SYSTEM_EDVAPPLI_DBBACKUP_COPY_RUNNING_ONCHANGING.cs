/*
 * Copies a backup file when a "running" flag variable reads true. The source path and destination
 * folder come from named server variables. An existing file of the same name in the folder is
 * replaced, and the flag is then set back to false. ValueFromScript pushes a JScript stack frame
 * with 18 local slots, declares script functions bound to the static methods below, and reaches
 * every server variable through the edvar function by late binding. Each static helper reads the
 * client from slot 0 and, except edvnew, the script data from slot 2 of its parent frame, and
 * writes them back before returning. For that reason, ValueFromScript copies its locals into the
 * frame before any call that can run script and reads them back afterwards. Status text goes to
 * edvInfo and errors to edvError. A failed or empty source lookup returns false, while a missing
 * folder throws EDVException.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	
	using EDV;
	using EDV.EDVServer;
	using EDV.EDVInterfaces;
	
	using System.IO;
	using System.Diagnostics;
	using System.Net.Mail;
	
	using EDV.EDVServer.EDVJSC;
	
    /// <summary>
    /// Handler object tied to one server Variable: the constructor links that variable to this
    /// instance, and ValueFromScript runs the copy each time it is invoked.
    /// </summary>
    [Serializable()]
    
	public class @__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
/// <summary>
/// Script text for the handler, stored as one string literal with escaped quotes and CRLF line
/// breaks.
/// </summary>
public static		Object		_edvjsc_source									= "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.RUNNING\").Value){\r\n\tedvInfo = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.RUNNING.ONCHANGING\").Name;\r\n\tedvInfo = \"Copie de la sauvegarde MySQL\";\r\n\t\r\n\ttry {\r\n\t\tvar srcFile = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.SOURCE\").Value;\r\n\t}\r\n\tcatch(ex){\r\n\t\tedvError = \"Erreur lors de la copie de sauvegarde : \" + ex;\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.RUNNING\").Value = false;\r\n\t\treturn(false);\r\n\t}\r\n\r\n\tif(!srcFile){\r\n\t\tedvError = me.Name + \" - Fichier non défini \";\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.RUNNING\").Value = false;\r\n\t\treturn(false);\r\n\t}\r\n\tedvInfo = \"Copie de sauvegarde : \" + srcFile;\r\n\r\n\tedvInfo = \"Vérification de la destination (\" + edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Value + \")\";\r\n\tvar lsPath = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.PATH\").Value;\r\n\tif(!Directory.Exists(lsPath))\r\n\t\tthrow new EDVException(\"Erreur de contrôle/création du dossier\");\r\n\r\n\tlsPath = Path.Combine(lsPath, Path.GetFileName(srcFile));\r\n\tedvInfo = \"Copie de la sauvegarde vers \" + lsPath ;\r\n\tif(File.Exists(lsPath))\r\n\t\tFile.Delete(lsPath);\r\n\tFile.Copy(srcFile, lsPath);\r\n\r\n\tedvInfo = \"Copie terminée\";\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.RUNNING\").Value = false;\r\n\r\n}\r\n";
public static		int			_edvjsc_line									= 41065;
public const		double		_edvjsc_time									= 1833186701668293000000.0;
	
/// <summary>
/// Assigns v to the inherited me member and, unless v compares equal to DBNull.Value under JScript
/// equality, sets its jscObject to this instance; in the DBNull case the constructor returns with
/// jscObject untouched.
/// </summary>
public __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING(EDV.EDVServer.Variable	v, EDV.EDVServer.Client		edvClient) {
	if(Microsoft.JScript.Equality.JScriptEquals((me = v), System.DBNull.Value)) return;
	me.jscObject = this;
}

/// <summary>
/// Runs one change event and returns the JScript value held in returnValue: null when the flag is
/// falsy or the copy finishes, false when the source lookup throws or yields a falsy path. A
/// missing folder and any file-system failure leave by exception, after the finally block pops the
/// frame.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override		Object		ValueFromScript(EDV.EDVServer.Client	edvClient, EDV.EDVServer.Variable	edvSender, EDV.EDVServer.EDVJSData	edvJSData) {
Microsoft.JScript.Vsa.VsaEngine scriptEngine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
// Slot order is a contract: the static helpers read index 0 as Client and index 2 as EDVJSData
// from this frame, and storeLocals and loadLocals use the same indices, so reordering here means
// changing all of them together.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("srcFile", typeof(Object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 15), new Microsoft.JScript.JSLocalField("ex:546", typeof(Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("lsPath", typeof(Object).TypeHandle, 17) }, scriptEngine);
// The finally pops the pushed frame on every exit, including the thrown EDVException and
// file-system errors, so the engine stack is left as it was found.
try {
// Each declaration binds a script function name to the static method of the same name in this
// class and lists its parameters and the parent slots it touches. Here, the Value of the variable
// named pvarlink becomes a string, psubvar is appended, and the result is run through edvcode.
Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(@__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, scriptEngine);
// The only function ValueFromScript calls itself, through callEdvar; with a sender it indexes the
// sender by name, otherwise it asks the server using the frame's client and script data.
Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(@__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvar", "edvar", new String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, scriptEngine);
// Two lookups: the Value of varLinkName is read as text and used as the name of the variable
// returned.
Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(@__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new String[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, scriptEngine);
// Returns just the Value of the named variable rather than the variable object.
Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(@__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new String[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, scriptEngine);
// Returns ValueSerialized, except that an array-typed result comes back as null.
Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(@__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, scriptEngine);
// Same lookup rules as edvar, but returns only the variable's Name.
Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(@__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvarname", "edvarname", new String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, scriptEngine);
// Builds a variable from a model; when a new name is given the client clones it under that name.
Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(@__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvnew", "edvnew", new String[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, scriptEngine);
// Runs code for pvar with fresh EDVJSData built from args when args is given, otherwise with the
// caller's script data.
Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(@__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvcode", "edvcode", new String[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, scriptEngine);
// The only declaration with the first flag set to true, matching the HasStackFrame attribute on
// the static edvDebugPause, whose loop evaluates text inside its own frame.
Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(@__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:545", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, scriptEngine);
// session is the client's jsObject, or null when edvClient compares equal to DBNull.Value; the
// same test guards arguments below.
object		session										= !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
object		arguments									= !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
// C# mirrors of frame slots 14 to 17; caughtError backs the script catch variable in slot 16.
object		srcFile = null;
object		returnValue = null;
object		caughtError = null;
object		lsPath = null;
// Each LateBinding reads or writes a member by name on whatever object is later put in its obj
// field. There is a separate instance per call site: Value for the flag, source, station key and
// path, and Name for the handler variable.
Microsoft.JScript.LateBinding runningValue = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding handlerName = new Microsoft.JScript.LateBinding("Name");
Microsoft.JScript.LateBinding sourceValue = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding runningResetOnError = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding runningResetOnMissingSource = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding stationKeyValue = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding pathValue = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding runningResetOnEnd = new Microsoft.JScript.LateBinding("Value");
// Copies every local into slots 0 to 17 of the top frame, so a helper reading its parent frame
// sees current values.
Action storeLocals = () => {
	object[] locals = ((Microsoft.JScript.StackFrame)scriptEngine.ScriptObjectStackTop()).localVars;
	locals[0] = edvClient; locals[1] = edvSender; locals[2] = edvJSData; locals[3] = edvcodelinked; locals[4] = edvar; locals[5] = edvarlinked; locals[6] = edvarvalue; locals[7] = edvarvalueserialized; locals[8] = edvarname; locals[9] = edvnew; locals[10] = edvcode; locals[11] = edvDebugPause; locals[12] = session; locals[13] = arguments; locals[14] = srcFile; locals[15] = returnValue; locals[16] = caughtError; locals[17] = lsPath;
};
// Reads back every slot except 3 to 11, which hold the declared functions and are never reassigned
// in this method.
Action loadLocals = () => {
	object[] locals = ((Microsoft.JScript.StackFrame)scriptEngine.ScriptObjectStackTop()).localVars;
	edvClient = (EDV.EDVServer.Client)locals[0]; edvSender = (EDV.EDVServer.Variable)locals[1]; edvJSData = (EDV.EDVServer.EDVJSData)locals[2]; session = locals[12]; arguments = locals[13]; srcFile = locals[14]; returnValue = locals[15]; caughtError = locals[16]; lsPath = locals[17];
};
// Wraps one edvar call: store, call with the default this object of the top activation object,
// reload. Only the name is passed, leaving the sender argument unset.
Func<string, object> callEdvar = varName => {
	storeLocals();
	object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)scriptEngine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { varName }, false, false, scriptEngine);
	loadLocals();
	return result;
};
// Convert.ToObject wraps the returned IVariable so that GetNonMissingValue can read its Value
// property by name.
runningValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.RUNNING"), scriptEngine);
// JScript truthiness decides: false, null, 0 or an empty string skips the whole copy, and null is
// returned.
if(Microsoft.JScript.Convert.ToBoolean(runningValue.GetNonMissingValue(), true)){
handlerName.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.RUNNING.ONCHANGING"), scriptEngine);
// Converts the Name of the ONCHANGING variable to a string for edvInfo.
edvInfo = Microsoft.JScript.Convert.ToString(handlerName.GetNonMissingValue(), true);
edvInfo = "Copie de la sauvegarde MySQL";	
// Only the source lookup is guarded; failures in later lookups, the folder check or the file calls
// propagate out of the method.
try {
sourceValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.SOURCE"), scriptEngine);
srcFile = sourceValue.GetNonMissingValue();
}catch(System.Exception ex){
// JScriptExceptionValue turns the .NET exception into the value a script catch would receive, and
// its string form ends the error message.
caughtError = Microsoft.JScript.Try.JScriptExceptionValue(ex, scriptEngine);
edvError = "Erreur lors de la copie de sauvegarde : " + Microsoft.JScript.Convert.ToString(caughtError, true);
// A fresh lookup of the flag variable, whose Value is then set to false through the late-bound
// member before returning false.
runningResetOnError.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.RUNNING"), scriptEngine);
runningResetOnError.SetValue(false);
returnValue = false;
// Locals are written to the frame before each return, as on the other exit paths.
storeLocals();
return returnValue;
} 

// Any falsy source counts as undefined. For example, a Value of "" or null takes this path, while
// "D:\dump\db.sql" continues.
if(!Microsoft.JScript.Convert.ToBoolean(srcFile, true)){
edvError = me.Name + " - Fichier non défini ";
runningResetOnMissingSource.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.RUNNING"), scriptEngine);
runningResetOnMissingSource.SetValue(false);
returnValue = false;
storeLocals();
return returnValue;
} 
// Status line naming the source path before the destination is checked.
edvInfo = "Copie de sauvegarde : " + Microsoft.JScript.Convert.ToString(srcFile, true);
string checkMessage = "Vérification de la destination (";
// The station key is read only to put it in the status text.
stationKeyValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.POSTE.KEY"), scriptEngine);
edvInfo = checkMessage + Microsoft.JScript.Convert.ToString(stationKeyValue.GetNonMissingValue(), true) + ")";
pathValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.PATH"), scriptEngine);
// lsPath first holds the destination folder and is later replaced by the full destination file
// path.
lsPath = pathValue.GetNonMissingValue();
// Store and load calls bracket each library call, so frame slots and locals stay in step on both
// sides of it.
storeLocals();
// Directory.Exists returns false rather than throwing for an empty path, a path that does not
// exist, or one that names a file.
bool folderExists = Directory.Exists(Microsoft.JScript.Convert.ToString(lsPath, true));
loadLocals();
// This exit leaves the running flag as it is and leaves through the finally by exception, unlike
// the two early returns that reset it.
if(!folderExists){
storeLocals();
EDVException folderError = new EDVException("Erreur de contrôle/création du dossier");
loadLocals();
throw folderError;
}
storeLocals();
string destFolder = Microsoft.JScript.Convert.ToString(lsPath, true);
storeLocals();
string fn = Path.GetFileName(Microsoft.JScript.Convert.ToString(srcFile, true));
loadLocals();
// Destination is the folder joined with the source's file name. Example: srcFile "D:\dump\db.sql"
// and lsPath "E:\copies" give fn "db.sql" and destFile "E:\copies\db.sql". If srcFile ends in a
// separator, fn is empty and destFile is the folder path itself.
string destFile = Path.Combine(destFolder, fn);
loadLocals();
lsPath = destFile;
edvInfo = "Copie de la sauvegarde vers " + Microsoft.JScript.Convert.ToString(lsPath, true);
storeLocals();
// Checked before the same-path test below, but only used inside it.
bool destExists = File.Exists(Microsoft.JScript.Convert.ToString(lsPath, true));
loadLocals();
// A copy folder that already holds the backup leaves it in place: deleting the target would
// delete the source.
if(!string.Equals(Path.GetFullPath(Microsoft.JScript.Convert.ToString(srcFile, true)), Path.GetFullPath(Microsoft.JScript.Convert.ToString(lsPath, true)), StringComparison.OrdinalIgnoreCase))
{
// The two-argument File.Copy throws IOException when the target exists, so an existing copy is
// deleted first. The full-path comparison above is case-insensitive, so for example
// "E:\copies\..\copies\DB.sql" matches "e:\copies\db.sql", and neither delete nor copy runs.
if(destExists)
{
storeLocals();
File.Delete(Microsoft.JScript.Convert.ToString(lsPath, true));
loadLocals();
}
storeLocals();
// The source is left in place; an exception from Delete or Copy propagates and leaves the running
// flag set.
File.Copy(Microsoft.JScript.Convert.ToString(srcFile, true), Microsoft.JScript.Convert.ToString(lsPath, true));
loadLocals();
}
edvInfo = "Copie terminée";

// The flag is looked up again instead of reusing runningValue, and set to false once the copy step
// is done.
runningResetOnEnd.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.COPY.RUNNING"), scriptEngine);
runningResetOnEnd.SetValue(false);
}
storeLocals();
// Reached with returnValue still null, either after a finished copy or when the flag was falsy.
return returnValue;
} finally { scriptEngine.PopScriptObject(); }
}
/// <summary>
/// Body of the script function edvcodelinked. Example: if the variable named pvarlink has Value
/// ".A.B" and psubvar is ".C", it runs edvcode on ".A.B.C" with the caller's client and script
/// data.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static		Object		edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) {
// The top of the engine stack is this call's own scope, so its parent is the caller's frame. Slot
// 0 must hold a Client and slot 2 an EDVJSData, or the casts throw InvalidCastException.
ScriptObject parent = v.ScriptObjectStackTop().GetParent();
object[] __localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
// ToString is called by late binding so it works whatever type the Value holds.
Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
Object	returnValue  = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(valueToString.Call(new Object[] { }, false, false, v), true) + psubvar, edvClient, edvJSData); 
// Writes slots 0 and 2 back to the parent frame after the call. The callee may have pushed and
// popped frames, so the parent is looked up again instead of reusing parent.
ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] localVars2 = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
localVars2[0] = edvClient;
localVars2[2] = edvJSData;
return returnValue;
}
/// <summary>
/// Body of the script function edvar. A non-null sender resolves the name through its indexer;
/// otherwise the server resolves it with the client and script data from the caller's frame.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static		EDV.EDVInterfaces.IVariable		edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
ScriptObject parent = v.ScriptObjectStackTop().GetParent();
object[] __localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
EDV.EDVInterfaces.IVariable	returnValue;
if(edvSender != null == true) {
returnValue = edvSender[varName];
} else {
returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
} 
// Writes slots 0 and 2 back to the parent found at the end, following the same rule as
// edvcodelinked.
ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] localVars2 = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
localVars2[0] = edvClient;
localVars2[2] = edvJSData;
return returnValue;
}
/// <summary>
/// Body of edvarlinked. Example: if varLinkName names a variable whose Value is ".X.Y", the
/// variable ".X.Y" is returned.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static		EDV.EDVInterfaces.IVariable		edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName) {
ScriptObject parent = v.ScriptObjectStackTop().GetParent();
object[] __localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
EDV.EDVInterfaces.IVariable	returnValue  = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new Object[] { }, false, false, v), true), edvClient, edvJSData); 
ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] localVars2 = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
localVars2[0] = edvClient;
localVars2[2] = edvJSData;
return returnValue;
}
/// <summary>
/// Body of edvarvalue: one server lookup, returning its Value.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static		Object		edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
ScriptObject parent = v.ScriptObjectStackTop().GetParent();
object[] __localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
Object	returnValue  = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value; 
ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] localVars2 = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
localVars2[0] = edvClient;
localVars2[2] = edvJSData;
return returnValue;
}
/// <summary>
/// Body of edvarvalueserialized: GetType and IsArray are read by late binding on the serialized
/// value, so the test depends on the runtime type.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static		Object		edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
ScriptObject parent = v.ScriptObjectStackTop().GetParent();
object[] __localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
Object	value  = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized; 
getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new Object[] { }, false, false, v), v);
// An array (for example a byte[] value) becomes DBNull.Value, which stands for null on the script
// side; any other value, such as a string, is returned unchanged.
Object	returnValue  = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? System.DBNull.Value : value; 
ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] localVars2 = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
localVars2[0] = edvClient;
localVars2[2] = edvJSData;
return returnValue;
}
/// <summary>
/// Body of edvarname: same branch as edvar, but returns the Name of the variable found.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static		String		edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
ScriptObject parent = v.ScriptObjectStackTop().GetParent();
object[] __localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
String	returnValue;
if(edvSender != null == true) {
returnValue = edvSender[varName].Name;
} else {
returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
} 
ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] localVars2 = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
localVars2[0] = edvClient;
localVars2[2] = edvJSData;
return returnValue;
}
/// <summary>
/// Body of edvnew. Only slot 0 is read and written back, because this function uses no script data.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static		EDV.EDVInterfaces.IVariable		edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName) {
ScriptObject parent = v.ScriptObjectStackTop().GetParent();
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
EDV.EDVInterfaces.IVariable	returnValue;
// A null newName returns the model-built variable as is; any other name goes through the client's
// Clone.
if((System.Object)(newName) == null) {
returnValue = EDV.EDVServer.Variable.FromModel(source);
} else {
returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
} 
ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parentAtEnd).localVars[0] = edvClient;
return returnValue;
}
/// <summary>
/// Body of edvcode. A non-null args replaces the caller's script data for this call only; the
/// caller's edvJSData in slot 2 is not changed.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static		Object		edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
ScriptObject parent = v.ScriptObjectStackTop().GetParent();
object[] __localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
Object	returnValue  = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData); 
ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
object[] localVars2 = ((Microsoft.JScript.StackFrame)parentAtEnd).localVars;
localVars2[0] = edvClient;
localVars2[2] = edvJSData;
return returnValue;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static		void		edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject) {
object returnValue = null;
object msg = null;
ScriptObject parent = v.ScriptObjectStackTop().GetParent();
String toEval;
EDV.EDVServer.EDVJSData		edvJSData								= ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2]);
while(( toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)  ) != null) try {
// Before evaluating, the parent's slot 2 and this frame's seven slots are filled, so the evaluated
// text can read and assign line, localValues, thisObject and the other locals by name.
ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parentBefore).localVars[2] = edvJSData;
object[] localVars2 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
localVars2[0] = line; localVars2[1] = localValues; localVars2[2] = thisObject; localVars2[3] = toEval; localVars2[4] = msg; localVars2[5] = returnValue; localVars2[6] = edvJSData;
object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
// After evaluating, every local is reloaded from the frames, since the text may have assigned any
// of them; line is coerced back to Int32.
ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentAfter).localVars[2];
object[] localVars3 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
line = (int)Microsoft.JScript.Convert.Coerce2(localVars3[0], TypeCode.Int32, false);
localValues = localVars3[1];
thisObject = localVars3[2];
toEval = Microsoft.JScript.Convert.ToString(localVars3[3], true);
msg = localVars3[4];
returnValue = localVars3[5];
edvJSData = (EDV.EDVServer.EDVJSData)localVars3[6];
// The evaluation result overwrites any assignment the text made to localValues.
localValues = evaluated; 
}
catch (System.Exception ex){
// Any failure in evaluation is turned into a message string and shown at the next Pause instead of
// ending the loop.
msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
}
// After the loop ends, the final values are written back to the parent's slot 2 and this frame's
// slots.
ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
((Microsoft.JScript.StackFrame)parentAtEnd).localVars[2] = edvJSData;
object[] localVars4 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
localVars4[0] = line; localVars4[1] = localValues; localVars4[2] = thisObject; localVars4[3] = toEval; localVars4[4] = msg; localVars4[5] = returnValue; localVars4[6] = edvJSData;
}
}
}
