/*
 * Runs an update-package upload over FTP, one pass per selected pack type, when the package-upload
 * RUNNING variable changes to a true value. ValueFromScript pushes a JScript stack frame whose 25
 * slots mirror the ScriptLocals fields. It then reaches every server variable through late binding
 * and the nested helper functions declared at its start. Locals are stored into the frame before
 * any call that can run script or read the frame, and loaded back afterwards, because the nested
 * helpers rewrite the frame's client and data slots. The static Edv* methods are the bodies of
 * those nested functions; each reads client and script data from the enclosing frame and writes
 * them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

using System;
using System.IO;
using EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;


/// <summary>
/// Script handler tied to one server variable; the constructor links the two, and ValueFromScript
/// performs the upload sequence when the engine calls it.
/// </summary>
[System.Serializable]
public class __VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING : JSCVariable
{
public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.RUNNING\").Value){\r\n\tvar varRunning = edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.RUNNING.ONCHANGING\").Parent;\r\n\tvar varFtp = edvar(\".{VELDETEC}.SYSTEM.FTP\");\r\n\tif(varFtp.Value)\r\n\t\tedvError = \"Le module Ftp est en cours de communication.\";\r\n\telse {\r\n\t\tvar varPackType = edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKTYPE\");\r\n\t\tvar lsPackTypeInit = varPackType.Value;\r\n\t\tvar lPackTypes;\r\n\t\tif (lsPackTypeInit == \"Both\")\r\n\t\t\tlPackTypes = [\"Install\", \"Update\"];\r\n\t\telse\r\n\t\t\tlPackTypes = [lsPackTypeInit];\r\n\t\tvar varCompil = edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.COMPILE\");\r\n\t\tvar skipCompil = \tvarCompil[\"Skip\"].Value;\r\n\t\tvar isDebug = false;\r\n\t\tif(!isDebug)\r\n\t\t\tedv.Veldetec.System.edvAppli[\"Save\"].Value = true;\r\n\t\tvar varZip = edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.ZIP\");\r\n\t\tfor(var lnPackType = 0; lnPackType < lPackTypes.length; lnPackType++) {\r\n\t\t\tvarPackType.Value = lPackTypes[lnPackType];\r\n\t\t\tedvInfo = \"Inscription de la version\";\r\n\t\t\tvarPackType[\"..Script.UpdateVersion\"].Where();\r\n\t\t\tedvInfo = \"Démarrage de la compilation du package\";\r\n\t\t\tif(skipCompil)\r\n\t\t\t\tedvInfo = \"sans compilation\";\r\n\t\t\telse if(!isDebug) {\r\n\t\t\t\tif (File.Exists(varZip[\"Source\"].Value))\r\n\t\t\t\t\tFile.Delete(varZip[\"Source\"].Value);\r\n\t\t\t\tvarCompil[\"Open\"].Value = true;\r\n\t\t\t\tedvServer.WaitWhile(\"..Compile.Open\", edvClient, me);\r\n\t\t\t}\r\n\r\n\t\t\tif (!varRunning.Value)\r\n\t\t\t\tedvInfo = \"Arrêt externe du Running. (\" + edvjs.json(varRunning) + \" == \" + edvjs.json(varRunning.Value) + \")\";\r\n\t\t\telse if(!File.Exists(varZip[\"Source\"].Value))\r\n\t\t\t\tedvError = \"Le fichier \" + varZip[\"Source\"].Value + \" n'existe pas.\";\r\n\t\t\telse {\r\n\t\t\t\tedvInfo = \"Compression du package\";\r\n\t\t\t\tvarZip[\"Run\"].Value = true;\r\n\t\t\t\tedvServer.WaitWhile(varFtp.NameUpper, edvClient, varFtp);\r\n\t\t\t\tedvServer.Wait(3000);\r\n\r\n\t\t\t\tedvInfo = \"Vérification du dossier Ftp\";\r\n\t\t\t\tif(!varFtp.CheckDirectory(\"download\"))\r\n\t\t\t\t\tthrow new EDVException(\"Erreur de contrôle/création du dossier\");\r\n\r\n\t\t\t\tif(varRunning.Value){\r\n\t\t\t\t\tedvInfo = \"Emission du zip\";\r\n\t\t\t\t\tvarFtp[\"UploadFile.From\"].Value = varZip[\"Destination\"].Value;\r\n\t\t\t\t\tvarFtp[\"UploadFile.To\"].Value = \"download/\";\r\n\t\t\t\t\tvarFtp[\"UploadFile\"].Value = true;\r\n\t\t\t\t\tedvServer.WaitWhile(varFtp.NameUpper, edvClient, varFtp);\r\n\r\n\t\t\t\t\tif (varFtp[\"Status\"].Value == \"Ok\"){\r\n\t\t\t\t\t\tedvInfo = \"Emission du fichier jeton\";\r\n\t\t\t\t\t\tif(!varZip[\"Destination.ok.Exists\"].Value)\r\n\t\t\t\t\t\t\tvarZip[\"Destination.ok.WriteContent\"].Value = true;\r\n\t\t\t\t\t\tvarFtp[\"UploadFile.From\"].Value = varZip[\"Destination.ok\"].Value;\r\n\t\t\t\t\t\tvarFtp[\"UploadFile.To\"].Value = \"download/\";\r\n\t\t\t\t\t\tvarFtp[\"UploadFile\"].Value = true;\r\n\t\t\t\t\t\tedvServer.WaitWhile(varFtp.NameUpper, edvClient, varFtp);\r\n\r\n\t\t\t\t\t\tedvInfo = \"Emission du fichier de versions\";\r\n\t\t\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.VERSIONS.WRITECONTENT\").Value = true;\r\n\t\t\t\t\t\tvarFtp[\"UploadFile.From\"].Value = edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.VERSIONS\").Value;\r\n\t\t\t\t\t\tvarFtp[\"UploadFile.To\"].Value = \"download/\";\r\n\t\t\t\t\t\tvarFtp[\"UploadFile\"].Value = true;\r\n\t\t\t\t\t\tedvServer.WaitWhile(varFtp.NameUpper, edvClient, varFtp);\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t}\r\n\r\n\t\t}\r\n\t\tedvInfo = \"***************** Upload terminé *****************\";\r\n\t\tvarPackType.Value = lsPackTypeInit;\r\n\t\tvarRunning.Value = false;\r\n\t}\r\n}\r\n";
public const double _edvjsc_time = 1.8331867016685213E+21;
public static int _edvjsc_line = 10610;
private void InitializeMembers() {

}

/// <summary>
/// v is the variable this handler serves; edvClient is not read here.
/// </summary>
public __VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
    this.InitializeMembers();
    // Assigns v to the inherited me before the check; a null or DBNull variable returns at once,
    // leaving the variable unlinked.
    if (Equality.JScriptEquals(me = v, System.DBNull.Value))
        return;
    // Stores this handler in the variable's jscObject, tying the variable to this object.
    me.jscObject = this;
}

/// <summary>
/// Typed mirror of the ValueFromScript stack frame: field order matches slot indices 0 to 24 in the
/// JSLocalField list there, so any new local must get the same index in both places. Store pushes
/// every field into the frame; Load pulls back only the slots a callee can change and skips the
/// nested function slots 3 to 11, which keep the values set at declaration.
/// </summary>
private sealed class ScriptLocals {
    /// <summary>
    /// Slots 0 and 2 (edvClient, edvJSData) are the ones the nested helpers read and rewrite, so
    /// these two are the main reason for the Store/Load pairs.
    /// </summary>
    public EDV.EDVServer.Client edvClient;
    public EDV.EDVServer.Variable edvSender;
    public EDV.EDVServer.EDVJSData edvJSData;
    public ScriptFunction edvcodelinked;
    public ScriptFunction edvar;
    public ScriptFunction edvarlinked;
    public ScriptFunction edvarvalue;
    public ScriptFunction edvarvalueserialized;
    public ScriptFunction edvarname;
    public ScriptFunction edvnew;
    public ScriptFunction edvcode;
    public ScriptFunction edvDebugPause;
    /// <summary>
    /// session and arguments are filled once at the start from the client and the script data.
    /// </summary>
    public object session;
    public object arguments;
    /// <summary>
    /// Parent of the RUNNING.ONCHANGING variable; its Value is read again after each slow step to
    /// notice an external stop, and set to false at the end.
    /// </summary>
    public object varRunning;
    public object varFtp;
    public object varPackType;
    /// <summary>
    /// Pack type value at entry, written back to the pack type variable after the loop.
    /// </summary>
    public object lsPackTypeInit;
    /// <summary>
    /// Pack types to process in order; "Both" expands to two entries.
    /// </summary>
    public ArrayObject lPackTypes;
    public object varCompil;
    /// <summary>
    /// Raw Value of the compile Skip flag, read once and converted to boolean on each pass.
    /// </summary>
    public object skipCompil;
    /// <summary>
    /// Set to false in ValueFromScript, so every branch guarded by !isDebug runs.
    /// </summary>
    public bool isDebug;
    public object varZip;
    /// <summary>
    /// Loop index over lPackTypes, held as a double as JScript numbers are.
    /// </summary>
    public double lnPackType;
    public object returnValue;

    /// <summary>
    /// Slot array of the frame on top of the engine's script object stack; it is the
    /// ValueFromScript frame only between its push and the pop in the finally block.
    /// </summary>
    private static object[] FrameLocals(VsaEngine engine) {
        return ((StackFrame) engine.ScriptObjectStackTop()).localVars;
    }

    /// <summary>
    /// Writes all 25 fields to their slots so that code run by the engine, such as nested helpers
    /// reading slots 0 and 2, sees current values.
    /// </summary>
    public void Store(VsaEngine engine) {
        object[] frame = FrameLocals(engine);
        frame[0] = edvClient;
        frame[1] = edvSender;
        frame[2] = edvJSData;
        frame[3] = edvcodelinked;
        frame[4] = edvar;
        frame[5] = edvarlinked;
        frame[6] = edvarvalue;
        frame[7] = edvarvalueserialized;
        frame[8] = edvarname;
        frame[9] = edvnew;
        frame[10] = edvcode;
        frame[11] = edvDebugPause;
        frame[12] = session;
        frame[13] = arguments;
        frame[14] = varRunning;
        frame[15] = varFtp;
        frame[16] = varPackType;
        frame[17] = lsPackTypeInit;
        frame[18] = lPackTypes;
        frame[19] = varCompil;
        frame[20] = skipCompil;
        frame[21] = isDebug;
        frame[22] = varZip;
        frame[23] = lnPackType;
        frame[24] = returnValue;
    }

    /// <summary>
    /// Reads back the slots a callee may have changed; lPackTypes, isDebug and lnPackType go
    /// through JScript conversions because the slots hold untyped objects. The casts on slots 0 to
    /// 2 throw InvalidCastException if a value of another type was left there.
    /// </summary>
    public void Load(VsaEngine engine) {
        object[] frame = FrameLocals(engine);
        edvClient = (EDV.EDVServer.Client) frame[0];
        edvSender = (EDV.EDVServer.Variable) frame[1];
        edvJSData = (EDV.EDVServer.EDVJSData) frame[2];
        session = frame[12];
        arguments = frame[13];
        varRunning = frame[14];
        varFtp = frame[15];
        varPackType = frame[16];
        lsPackTypeInit = frame[17];
        lPackTypes = (ArrayObject) Microsoft.JScript.Convert.ToObject2(frame[18], engine);
        varCompil = frame[19];
        skipCompil = frame[20];
        isDebug = Microsoft.JScript.Convert.ToBoolean(frame[21], false);
        varZip = frame[22];
        lnPackType = Microsoft.JScript.Convert.ToNumber(frame[23]);
        returnValue = frame[24];
    }
}

/// <summary>
/// Calls target with one string argument inside the shared frame: brackets true makes it an index
/// lookup such as varZip["Source"], false a function call such as edvar(name). The top frame's
/// default this object is passed as this. Locals are stored before and loaded after, so any rewrite
/// of slots 0 and 2 by a helper reaches locals.
/// </summary>
private static object CallInFrame(ScriptLocals locals, VsaEngine engine, object target, string argument, bool brackets) {
    locals.Store(engine);
    object result = LateBinding.CallValue(((IActivationObject)(object) engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new object [] { argument }, false, brackets, engine);
    locals.Load(engine);
    return result;
}

/// <summary>
/// Late binding on member of target; Convert.ToObject turns a primitive target into its JScript
/// wrapper object first.
/// </summary>
private static LateBinding Bind(object target, string member, VsaEngine engine) {
    LateBinding binding = new LateBinding(member);
    binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
    return binding;
}

/// <summary>
/// Late-bound read of target.member, used for every Value, Parent and NameUpper access below.
/// </summary>
private static object GetMember(object target, string member, VsaEngine engine) {
    return Bind(target, member, engine).GetNonMissingValue();
}

/// <summary>
/// Late-bound assignment target.member = value, used to set Value flags that trigger server
/// actions.
/// </summary>
private static void SetMember(object target, string member, object value, VsaEngine engine) {
    Bind(target, member, engine).SetValue(value);
}

/// <summary>
/// Blocks in edvServer.WaitWhile keyed on the variable's NameUpper string, with the frame's client;
/// variable must be an EDV.EDVServer.Variable or the cast throws InvalidCastException. Locals are
/// stored before and loaded after, as around every outside call.
/// </summary>
private static void WaitWhileBusy(ScriptLocals locals, VsaEngine engine, object variable) {
    locals.Store(engine);
    edvServer.WaitWhile(Microsoft.JScript.Convert.ToString(GetMember(variable, "NameUpper", engine), true), locals.edvClient, (EDV.EDVServer.Variable) variable);
    locals.Load(engine);
}

/// <summary>
/// Does nothing when the RUNNING value is false. When it is true and FTP is busy, it only posts an
/// error. Otherwise it expands the pack type and requests a save, then runs one pass per pack type:
/// write the version, optionally recompile, zip, check the FTP directory and upload the zip. When
/// the status is Ok it also uploads the token and versions files. After the loop it restores the
/// pack type and clears the running flag; it returns the frame's return-value slot.
/// </summary>
[JSFunctionAttribute( JSFunctionAttributeEnum.HasStackFrame )]
public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
    VsaEngine engine = ((INeedEngine)this).GetEngine();
    // Pushes the frame that ScriptLocals mirrors; each JSLocalField index is the slot number that
    // Store and Load use, and the nested helpers read slots 0 and 2 from it as edvClient and
    // edvJSData. The pop sits in the finally block below.
    StackFrame.PushStackFrameForMethod( this, new JSLocalField [] { new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 0 ), new JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1 ), new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 2 ), new JSLocalField( "edvcodelinked", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 3 ), new JSLocalField( "edvar", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 4 ), new JSLocalField( "edvarlinked", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 5 ), new JSLocalField( "edvarvalue", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 6 ), new JSLocalField( "edvarvalueserialized", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 7 ), new JSLocalField( "edvarname", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 8 ), new JSLocalField( "edvnew", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 9 ), new JSLocalField( "edvcode", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 10 ), new JSLocalField( "edvDebugPause", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 11 ), new JSLocalField( "session", typeof( object ).TypeHandle, 12 ), new JSLocalField( "arguments", typeof( object ).TypeHandle, 13 ), new JSLocalField( "varRunning", typeof( object ).TypeHandle, 14 ), new JSLocalField( "varFtp", typeof( object ).TypeHandle, 15 ), new JSLocalField( "varPackType", typeof( object ).TypeHandle, 16 ), new JSLocalField( "lsPackTypeInit", typeof( object ).TypeHandle, 17 ), new JSLocalField( "lPackTypes", typeof( ArrayObject ).TypeHandle, 18 ), new JSLocalField( "varCompil", typeof( object ).TypeHandle, 19 ), new JSLocalField( "skipCompil", typeof( object ).TypeHandle, 20 ), new JSLocalField( "isDebug", typeof( bool ).TypeHandle, 21 ), new JSLocalField( "varZip", typeof( object ).TypeHandle, 22 ), new JSLocalField( "lnPackType", typeof( double ).TypeHandle, 23 ), new JSLocalField( "return value", typeof( object ).TypeHandle, 24 ) }, engine);
    // Only the three parameters are copied in here; the other fields keep their defaults until
    // assigned below.
    ScriptLocals locals = new ScriptLocals();
    locals.edvClient = edvClient;
    locals.edvSender = edvSender;
    locals.edvJSData = edvJSData;
try {
    // Declares edvcodelinked as a JScript function nested in this frame, backed by the static
    // EdvCodeLinked named in the call. Its local list includes edvClient and edvJSData, which the
    // static body reads from the parent frame's slots 0 and 2.
    locals.edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] { "pvarlink", "psubvar" }, new JSLocalField [] { new JSLocalField( "pvarlink", typeof( string ).TypeHandle, 0 ), new JSLocalField( "psubvar", typeof( string ).TypeHandle, 1 ), new JSLocalField( "return value", typeof( object ).TypeHandle, 2 ), new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
    // edvar, backed by EdvVar, is the lookup used for every absolute variable path in this method.
    locals.edvar = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string [] { "varName", "edvSender" }, new JSLocalField [] { new JSLocalField( "varName", typeof( string ).TypeHandle, 0 ), new JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1 ), new JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 2 ), new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
    locals.edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string [] { "varLinkName" }, new JSLocalField [] { new JSLocalField( "varLinkName", typeof( string ).TypeHandle, 0 ), new JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 1 ), new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 2 ), new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 3 ) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
    locals.edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string [] { "varName" }, new JSLocalField [] { new JSLocalField( "varName", typeof( string ).TypeHandle, 0 ), new JSLocalField( "return value", typeof( object ).TypeHandle, 1 ), new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 2 ), new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 3 ) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
    locals.edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string [] { "varName" }, new JSLocalField [] { new JSLocalField( "varName", typeof( string ).TypeHandle, 0 ), new JSLocalField( "value", typeof( object ).TypeHandle, 1 ), new JSLocalField( "return value", typeof( object ).TypeHandle, 2 ), new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
    locals.edvarname = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string [] { "varName", "edvSender" }, new JSLocalField [] { new JSLocalField( "varName", typeof( string ).TypeHandle, 0 ), new JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1 ), new JSLocalField( "return value", typeof( string ).TypeHandle, 2 ), new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
    locals.edvnew = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string [] { "source", "newName" }, new JSLocalField [] { new JSLocalField( "source", typeof( object ).TypeHandle, 0 ), new JSLocalField( "newName", typeof( string ).TypeHandle, 1 ), new JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 2 ), new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
    locals.edvcode = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string [] { "pvar", "args" }, new JSLocalField [] { new JSLocalField( "pvar", typeof( object ).TypeHandle, 0 ), new JSLocalField( "args", typeof( object ).TypeHandle, 1 ), new JSLocalField( "return value", typeof( object ).TypeHandle, 2 ), new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
    // edvDebugPause differs from the other declarations in its first boolean argument and pairs
    // with the HasStackFrame attribute on EdvDebugPause, which writes its locals into a frame of
    // its own before each eval.
    locals.edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration( typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_RUNNING_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] { "line", "localValues", "thisObject" }, new JSLocalField [] { new JSLocalField( "line", typeof( int ).TypeHandle, 0 ), new JSLocalField( "localValues", typeof( object ).TypeHandle, 1 ), new JSLocalField( "thisObject", typeof( object ).TypeHandle, 2 ), new JSLocalField( "toEval", typeof( string ).TypeHandle, 3 ), new JSLocalField( "msg:149", typeof( object ).TypeHandle, 4 ), new JSLocalField( "return value", typeof( object ).TypeHandle, 5 ), new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 6 ) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
    // Operator objects for JScript == and <, created once and reused; == compares loosely, so a
    // pack type that converts to "Both" also matches.
    Equality packTypeEquality = new Equality( (int) JSToken.Equal );
    Relational lessThan = new Relational( (int) JSToken.LessThan );
    Equality statusEquality = new Equality( (int) JSToken.Equal );
    // session and arguments stay null when the client or script data is null or DBNull.
    locals.session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null;
    locals.arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null;

    // When RUNNING's Value converts to false the handler skips everything and only stores locals
    // before returning.
    object running = CallInFrame(locals, engine, locals.edvar, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.RUNNING", false);
    if (Microsoft.JScript.Convert.ToBoolean(GetMember(running, "Value", engine), true)) {
        // varRunning is the Parent of the ONCHANGING variable, not the RUNNING variable read
        // above.
        object onChanging = CallInFrame(locals, engine, locals.edvar, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.RUNNING.ONCHANGING", false);
        locals.varRunning = GetMember(onChanging, "Parent", engine);
        object ftp = CallInFrame(locals, engine, locals.edvar, ".{VELDETEC}.SYSTEM.FTP", false);
        locals.varFtp = ftp;
        // A true FTP Value only posts the busy message through edvError; the running flag keeps
        // its value, since the reset at the end is inside the else branch.
        if (Microsoft.JScript.Convert.ToBoolean(GetMember(locals.varFtp, "Value", engine), true)) edvError = "Le module Ftp est en cours de communication."; else {
            object packType = CallInFrame(locals, engine, locals.edvar, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKTYPE", false);
            locals.varPackType = packType;
            locals.lsPackTypeInit = GetMember(locals.varPackType, "Value", engine);
            // Example: "Both" gives ["Install", "Update"] and two passes; "Update" gives
            // ["Update"] and one pass; any other value, null included, gives a one-element array
            // holding that value.
            if (packTypeEquality.EvaluateEquality(locals.lsPackTypeInit, "Both")) locals.lPackTypes = Microsoft.JScript.Globals.ConstructArrayLiteral(new object [] { "Install", "Update" }); else locals.lPackTypes = Microsoft.JScript.Globals.ConstructArrayLiteral(new object [] { locals.lsPackTypeInit });
            object compile = CallInFrame(locals, engine, locals.edvar, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.COMPILE", false);
            locals.varCompil = compile;
            // varCompil["Skip"] is read once, so its value applies to every pass.
            object skip = CallInFrame(locals, engine, locals.varCompil, "Skip", true);
            locals.skipCompil = GetMember(skip, "Value", engine);
            locals.isDebug = false;
            if (!locals.isDebug) {
                // Walks late-bound from JSCVariable.edv to the application's Save entry and sets
                // its Value to true, with locals stored and reloaded around the lookups.
                locals.Store(engine);
                object veldetec = GetMember(JSCVariable.edv, "Veldetec", engine);
                object system = GetMember(veldetec, "System", engine);
                object save = Bind(system, "edvAppli", engine).Call(new object [] { "Save" }, false, true, engine);
                locals.Load(engine);
                SetMember(save, "Value", true, engine);
            }
            // The zip variable supplies Source (checked and deleted), Run, Destination and
            // Destination.ok for every pass.
            object zip = CallInFrame(locals, engine, locals.edvar, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.ZIP", false);
            locals.varZip = zip;
            locals.lnPackType = 0;
            // EvaluateRelational gives a value below zero while the index is smaller than the
            // array length, so the body runs lPackTypes.length times.
            while (lessThan.EvaluateRelational(locals.lnPackType, locals.lPackTypes.length) < 0) {
                // The pack type variable is set to the current entry before the version and
                // compile steps, which read it for this pass.
                LateBinding packTypeValue = Bind(locals.varPackType, "Value", engine);
                locals.Store(engine);
                object currentPackType = locals.lPackTypes[locals.lnPackType];
                locals.Load(engine);
                packTypeValue.SetValue(currentPackType);
                edvInfo = "Inscription de la version";
                // Looks up the UpdateVersion script relative to the pack type variable and runs
                // its Where. A JSCVariable is called directly with null client, sender and data;
                // anything else goes through a late-bound Where() call.
                object updateVersion = CallInFrame(locals, engine, locals.varPackType, "..Script.UpdateVersion", true);
                JSCVariable updateVersionScript = updateVersion as JSCVariable;
                if (updateVersionScript != null) updateVersionScript.Where((EDV.EDVServer.Client) null, (EDV.EDVServer.Variable) null, (EDV.EDVServer.EDVJSData) null); else {
                    Bind(updateVersion, "Where", engine).Call(new object [0], false, false, engine);
                }
                // Reloads locals after the Where call, as after every outside call.
                locals.Load(engine);
                edvInfo = "Démarrage de la compilation du package";
                // A true skipCompil only logs. Otherwise the old zip source file is deleted before
                // compiling, so the existence check further down passes only if the compile wrote
                // a new one.
                if (Microsoft.JScript.Convert.ToBoolean(locals.skipCompil, true)) edvInfo = "sans compilation"; else if (!locals.isDebug) {
                    // Source is looked up twice, once for the check and once for the delete.
                    object source = CallInFrame(locals, engine, locals.varZip, "Source", true);
                    bool sourceExists = File.Exists(Microsoft.JScript.Convert.ToString(GetMember(source, "Value", engine), true));
                    locals.Load(engine);
                    if (sourceExists) {
                        object sourceToDelete = CallInFrame(locals, engine, locals.varZip, "Source", true);
                        File.Delete(Microsoft.JScript.Convert.ToString(GetMember(sourceToDelete, "Value", engine), true));
                        locals.Load(engine);
                    }
                    // Opens the compile step and waits while "..Compile.Open" is busy for this
                    // handler's variable me; this wait uses a fixed name, whereas the FTP waits
                    // use NameUpper.
                    object open = CallInFrame(locals, engine, locals.varCompil, "Open", true);
                    SetMember(open, "Value", true, engine);
                    locals.Store(engine);
                    edvServer.WaitWhile("..Compile.Open", locals.edvClient, me);
                    locals.Load(engine);
                }
                // RUNNING's parent is read again after the compile; if something cleared it, the
                // pass only logs the JSON of the variable and of its value, then moves to the next
                // pass without zipping or uploading.
                if (!Microsoft.JScript.Convert.ToBoolean(GetMember(locals.varRunning, "Value", engine), true)) {
                    locals.Store(engine);
                    string runningJson = edvjs.json(locals.varRunning, false);
                    locals.Load(engine);
                    locals.Store(engine);
                    string runningValueJson = edvjs.json(GetMember(locals.varRunning, "Value", engine), false);
                    locals.Load(engine);
                    edvInfo = string.Concat(new string [] { "Arrêt externe du Running. (", runningJson, " == ", runningValueJson, ")" });
                } else {
                    // A missing source file posts an error naming it, and the loop still goes on
                    // with the next pack type.
                    object zipSource = CallInFrame(locals, engine, locals.varZip, "Source", true);
                    bool zipSourceExists = File.Exists(Microsoft.JScript.Convert.ToString(GetMember(zipSource, "Value", engine), true));
                    locals.Load(engine);
                    if (!zipSourceExists) {
                        object missingSource = CallInFrame(locals, engine, locals.varZip, "Source", true);
                        edvError = string.Concat("Le fichier ", Microsoft.JScript.Convert.ToString(GetMember(missingSource, "Value", engine), true), " n'existe pas.");
                    } else {
                        edvInfo = "Compression du package";
                        // Starts compression, waits on the FTP variable's name, then calls
                        // edvServer.Wait(3000) before checking the remote directory.
                        object run = CallInFrame(locals, engine, locals.varZip, "Run", true);
                        SetMember(run, "Value", true, engine);
                        WaitWhileBusy(locals, engine, locals.varFtp);
                        locals.Store(engine);
                        edvServer.Wait(3000);
                        locals.Load(engine);
                        edvInfo = "Vérification du dossier Ftp";
                        locals.Store(engine);
                        // CheckDirectory("download") must return a truthy value. Otherwise an
                        // EDVException is thrown, which leaves through the finally block and skips
                        // the pack type restore and running reset at the end.
                        object directoryChecked = Bind(locals.varFtp, "CheckDirectory", engine).Call(new object [] { "download" }, false, false, engine);
                        locals.Load(engine);
                        if (!Microsoft.JScript.Convert.ToBoolean(directoryChecked, true)) {
                            locals.Store(engine);
                            EDV.EDVException directoryError = new EDV.EDVException("Erreur de contrôle/création du dossier");
                            locals.Load(engine);
                            throw directoryError;
                        }
                        // RUNNING's parent is checked once more before any upload; the uploads
                        // below run without further checks.
                        if (Microsoft.JScript.Convert.ToBoolean(GetMember(locals.varRunning, "Value", engine), true)) {
                            edvInfo = "Emission du zip";
                            // Each upload takes three steps on the FTP variable: UploadFile.From
                            // gets a local path, UploadFile.To gets "download/", then UploadFile
                            // is set to true and the code waits on the FTP variable's name.
                            object zipFrom = CallInFrame(locals, engine, locals.varFtp, "UploadFile.From", true);
                            LateBinding zipFromValue = Bind(zipFrom, "Value", engine);
                            object destination = CallInFrame(locals, engine, locals.varZip, "Destination", true);
                            // From takes the zip's Destination value, the compressed file, not
                            // Source.
                            zipFromValue.SetValue(GetMember(destination, "Value", engine));
                            object zipTo = CallInFrame(locals, engine, locals.varFtp, "UploadFile.To", true);
                            SetMember(zipTo, "Value", "download/", engine);
                            object zipUpload = CallInFrame(locals, engine, locals.varFtp, "UploadFile", true);
                            SetMember(zipUpload, "Value", true, engine);
                            WaitWhileBusy(locals, engine, locals.varFtp);
                            object status = CallInFrame(locals, engine, locals.varFtp, "Status", true);
                            // The token and versions uploads run only when the FTP Status after
                            // the zip upload loosely equals "Ok"; any other status ends the pass
                            // without a message.
                            if (statusEquality.EvaluateEquality(GetMember(status, "Value", engine), "Ok")) {
                                edvInfo = "Emission du fichier jeton";
                                // The token file is written only when Destination.ok does not
                                // exist yet; an existing one is sent as it is.
                                object okExists = CallInFrame(locals, engine, locals.varZip, "Destination.ok.Exists", true);
                                if (!Microsoft.JScript.Convert.ToBoolean(GetMember(okExists, "Value", engine), true)) {
                                    object okWriteContent = CallInFrame(locals, engine, locals.varZip, "Destination.ok.WriteContent", true);
                                    SetMember(okWriteContent, "Value", true, engine);
                                }
                                object okFrom = CallInFrame(locals, engine, locals.varFtp, "UploadFile.From", true);
                                LateBinding okFromValue = Bind(okFrom, "Value", engine);
                                object okFile = CallInFrame(locals, engine, locals.varZip, "Destination.ok", true);
                                okFromValue.SetValue(GetMember(okFile, "Value", engine));
                                object okTo = CallInFrame(locals, engine, locals.varFtp, "UploadFile.To", true);
                                SetMember(okTo, "Value", "download/", engine);
                                object okUpload = CallInFrame(locals, engine, locals.varFtp, "UploadFile", true);
                                SetMember(okUpload, "Value", true, engine);
                                WaitWhileBusy(locals, engine, locals.varFtp);
                                edvInfo = "Emission du fichier de versions";
                                // Setting VERSIONS.WRITECONTENT to true comes before reading
                                // VERSIONS as the upload path, so the versions file is written
                                // before it is sent.
                                object versionsWriteContent = CallInFrame(locals, engine, locals.edvar, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.VERSIONS.WRITECONTENT", false);
                                SetMember(versionsWriteContent, "Value", true, engine);
                                object versionsFrom = CallInFrame(locals, engine, locals.varFtp, "UploadFile.From", true);
                                LateBinding versionsFromValue = Bind(versionsFrom, "Value", engine);
                                object versions = CallInFrame(locals, engine, locals.edvar, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.VERSIONS", false);
                                versionsFromValue.SetValue(GetMember(versions, "Value", engine));
                                object versionsTo = CallInFrame(locals, engine, locals.varFtp, "UploadFile.To", true);
                                SetMember(versionsTo, "Value", "download/", engine);
                                object versionsUpload = CallInFrame(locals, engine, locals.varFtp, "UploadFile", true);
                                SetMember(versionsUpload, "Value", true, engine);
                                WaitWhileBusy(locals, engine, locals.varFtp);
                            }
                        }
                    }
                }
                // Each path through the pass reaches this increment except the thrown exception.
                locals.lnPackType += 1;
            }
            // Reached after the loop whether passes uploaded, stopped early or failed on a missing
            // file.
            edvInfo = "***************** Upload terminé *****************";
            // Restores the entry pack type, undoing the per-pass assignments (for "Both" the
            // variable held "Update" last).
            SetMember(locals.varPackType, "Value", locals.lsPackTypeInit, engine);
            // Clearing RUNNING's parent ends the run; another upload starts only when it is set
            // again.
            SetMember(locals.varRunning, "Value", false, engine);
        }
    }
    // Final Store so the frame matches locals before it is popped.
    locals.Store(engine);
} finally {
    // Pops the frame pushed at the start even when a step throws, keeping the engine's script
    // object stack balanced.
    engine.PopScriptObject(); }
// Nothing in this method assigns returnValue; it holds what slot 24 held at the last Load.
return locals.returnValue;
}
/// <summary>
/// Body of edvcodelinked: reads the variable named pvarlink, turns its Value into a string with a
/// late-bound ToString, appends psubvar and passes the result to edvServer.edvcode. Example: a
/// Value of "A.B" with psubvar ".Run" gives edvcode("A.B.Run"). Client and data come from slots 0
/// and 2 of the enclosing frame.
/// </summary>
[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar){
// The parent of the top script object is the ValueFromScript frame, whose slot layout the casts
// below rely on.
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((StackFrame) parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
object result;
parent.GetParent();
LateBinding toString = new LateBinding("ToString");
toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toString.Call(new object[]{},false,false,engine),true) + psubvar, edvClient, edvJSData);
// Writes client and data back into the enclosing frame; ValueFromScript picks them up at its next
// Load.
ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
object[] scopeLocals = ((StackFrame) scope).localVars;
scopeLocals[0] = (object)edvClient;
scopeLocals[2] = (object)edvJSData;
scope.GetParent();
return result;
}
/// <summary>
/// Body of edvar: with a non-null edvSender, varName is resolved through the sender's indexer,
/// relative to that variable. Otherwise edvServer.edvar resolves it with the frame's client and
/// data. In both cases slots 0 and 2 are written back before returning.
/// </summary>
[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender){
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((StackFrame) parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
EDV.EDVInterfaces.IVariable result;
parent.GetParent();
if (!Equality.JScriptEquals(edvSender, null)) {
result = edvSender[varName];
}else{
result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}
ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
object[] scopeLocals = ((StackFrame) scope).localVars;
scopeLocals[0] = (object)edvClient;
scopeLocals[2] = (object)edvJSData;
scope.GetParent();
return result;
}
/// <summary>
/// Body of edvarlinked, a double lookup: the Value of varLinkName's variable, as a string, names
/// the variable returned. Example: if "LINK" holds ".A.B", the result is the variable ".A.B".
/// </summary>
[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName){
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((StackFrame) parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
EDV.EDVInterfaces.IVariable result;
parent.GetParent();
LateBinding toString = new LateBinding("ToString");
toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
// The inner edvar call finds the link variable and the outer one the target, both with the frame's
// client and data.
result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[]{},false,false,engine),true), edvClient, edvJSData);
ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
object[] scopeLocals = ((StackFrame) scope).localVars;
scopeLocals[0] = (object)edvClient;
scopeLocals[2] = (object)edvJSData;
scope.GetParent();
return result;
}
/// <summary>
/// Body of edvarvalue: the Value of the named variable, looked up with the frame's client and data.
/// </summary>
[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName){
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((StackFrame) parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
object result;
parent.GetParent();
result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
object[] scopeLocals = ((StackFrame) scope).localVars;
scopeLocals[0] = (object)edvClient;
scopeLocals[2] = (object)edvJSData;
scope.GetParent();
return result;
}
/// <summary>
/// Body of edvarvalueserialized: ValueSerialized of the named variable, except that a value whose
/// runtime type is an array comes back as DBNull, JScript's null. Example: an int array gives null;
/// a string is returned as it is.
/// </summary>
[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName){
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((StackFrame) parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
object result,value;
parent.GetParent();
LateBinding getType = new LateBinding("GetType");
LateBinding isArray = new LateBinding("IsArray");
value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
// GetType and IsArray are both late-bound, matching the JScript value.GetType().IsArray.
isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[]{},false,false,engine), engine);
if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
result = System.DBNull.Value;
else
result = value;
ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
object[] scopeLocals = ((StackFrame) scope).localVars;
scopeLocals[0] = (object)edvClient;
scopeLocals[2] = (object)edvJSData;
scope.GetParent();
return result;
}
/// <summary>
/// Body of edvarname: the Name of the variable, relative to edvSender when one is given, otherwise
/// found through edvServer.edvar.
/// </summary>
[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender){
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((StackFrame) parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
string result;
parent.GetParent();
if (!Equality.JScriptEquals(edvSender, null)) {
result = edvSender[varName].Name;
}else{
result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}
ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
object[] scopeLocals = ((StackFrame) scope).localVars;
scopeLocals[0] = (object)edvClient;
scopeLocals[2] = (object)edvJSData;
scope.GetParent();
return result;
}
/// <summary>
/// Body of edvnew; it reads and restores only slot 0, the client. A null newName returns
/// Variable.FromModel(source) directly; otherwise that result is cloned by the client under
/// newName.
/// </summary>
[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName){
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((StackFrame) parent).localVars[0];
parent.GetParent();
if ((object) newName == null) {
result = EDV.EDVServer.Variable.FromModel(source);
}else{
result = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
}
ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
((StackFrame) scope).localVars[0] = (object)edvClient;
scope.GetParent();
return result;
}
/// <summary>
/// Body of edvcode: runs edvServer.edvcode on pvar. A non-null args is wrapped in a new EDVJSData
/// for that call only; otherwise the frame's data is passed on.
/// </summary>
[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args){
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((StackFrame) parent).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
object result;
parent.GetParent();
result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args !=null ) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
object[] scopeLocals = ((StackFrame) scope).localVars;
scopeLocals[0] = (object)edvClient;
scopeLocals[2] = (object)edvJSData;
scope.GetParent();
return result;
}
/// <summary>
/// Body of edvDebugPause: asks EDVDebug.Pause for text to evaluate, keyed by the data's edvDebugId
/// (0 without data), the line, localValues and the this object, and loops until Pause returns null.
/// Each result, or "Error : " plus the message, becomes localValues for the next Pause call.
/// </summary>
[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject){
object msg = null;
object returnValue = null;
string toEval;
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) parent).localVars[2];
parent.GetParent();
// thisObject falls back to @this when it is null or DBNull.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
try {
// Before eval, the data goes into the parent frame and every local of this function into its own
// slots 0 to 6, so the evaluated text can read and assign them by name.
ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
((StackFrame) outer).localVars[2] = (object)edvJSData;
outer.GetParent();
object[] frameLocals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
frameLocals[0] = (object)line;
frameLocals[1] = localValues;
frameLocals[2] = thisObject;
frameLocals[3] = toEval;
frameLocals[4] = msg;
frameLocals[5] = returnValue;
frameLocals[6] = edvJSData;
// Evaluates toEval in the engine with this function's frame on top of the stack.
object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
// After eval the slots are read back, since the evaluated code may have assigned line, thisObject
// or the data; localValues then takes the eval result and replaces any value assigned to it.
outer = engine.ScriptObjectStackTop().GetParent();
edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) outer).localVars[2];
outer.GetParent();
frameLocals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
line = (int) Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
localValues = frameLocals[1];
thisObject = frameLocals[2];
toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
msg = frameLocals[4];
returnValue = frameLocals[5];
edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[6];
localValues = evaluated;
} catch(System.Exception exception) {
msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true); }
}
// On exit, writes the data and all locals back into both frames, as before each eval.
ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
((StackFrame) scope).localVars[2] = (object)edvJSData;
scope.GetParent();
object[] finalLocals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
finalLocals[0] = (object)line;
finalLocals[1] = localValues;
finalLocals[2] = thisObject;
finalLocals[3] = toEval;
finalLocals[4] = msg;
finalLocals[5] = returnValue;
finalLocals[6] = edvJSData;
}
}


}
