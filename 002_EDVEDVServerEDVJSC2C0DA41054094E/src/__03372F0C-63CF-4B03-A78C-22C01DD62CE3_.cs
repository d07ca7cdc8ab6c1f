/*
 * Creates a Windows .lnk desktop shortcut for an executable when the create-desktop-shortcut
 * variable reports that it is changing. The constructor links the handler to its Variable.
 * ValueFromScript pushes a JScript stack frame whose slots hold the client, sender and script
 * data, a set of helper ScriptFunctions and the script's own locals, runs the translated script
 * body, and pops the frame in a finally block. The static helpers read the client and data from
 * that parent frame, so they only work while it lies directly under the scope they run in.
 * GetMember, SetMember and CallMember do the late-bound member access the body needs on COM and
 * variable objects.
 */
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{[System.Serializable]
public class __VELDETEC__EDVSTATS_EDVAPPLI_EDVVISUAL_CREATEDESKTOPSHORTCUT_ONCHANGING
         : EDV.EDVServer.EDVJSC.JSCVariable
{public static object _edvjsc_source;
public const double _edvjsc_time = 1.833186701667782e+21;
public static int _edvjsc_line;
/// <summary>
/// Stores the JScript text whose logic ValueFromScript carries out step by step, together with a
/// line number. Neither value is read anywhere else in this class.
/// </summary>
static __VELDETEC__EDVSTATS_EDVAPPLI_EDVVISUAL_CREATEDESKTOPSHORTCUT_ONCHANGING()
       {_edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.EDVVISUAL.CREATEDESKTOPSHORTCUT\").Changing)\r\n{\r\n\tvar exeFile = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.EDVVISUAL\").Value;\r\n\tvar linkName : String = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.EDVVISUAL.CREATEDESKTOPSHORTCUT.SHORTCUTNAME\").Value;\r\n\r\n\tvar Shell = new ActiveXObject(\"WScript.Shell\");\r\n\tvar DesktopPath = Shell.SpecialFolders(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.EDVVISUAL.CREATEDESKTOPSHORTCUT.ALLUSERS\").Value ? \"AllUsersDesktop\" : \"Desktop\");\r\n\tvar link = Shell.CreateShortcut(DesktopPath + \"\\\\\"+  linkName + \".lnk\");\r\n\tlink.Arguments = edvcode(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.EDVVISUAL.ARGUMENTS\").Name);\r\n\tlink.Description = \"\";\r\n\t\r\n\tlink.IconLocation = exeFile + \", 0\";\r\n\tlink.TargetPath = exeFile;\r\n\tlink.WindowStyle = 1;\r\n\tlink.WorkingDirectory = Path.GetDirectoryName(exeFile);\r\n\tlink.Save();\r\n\r\n}\r\n";
_edvjsc_line = 34571;
}
void InitializeScript()
       {}
/// <summary>
/// Runs the empty InitializeScript, then assigns v to the inherited me field inside the equality
/// test. If v compares equal to DBNull.Value under JScript loose equality, the method returns
/// before linking. Otherwise the variable's jscObject is pointed back at this instance.
/// </summary>
public __VELDETEC__EDVSTATS_EDVAPPLI_EDVVISUAL_CREATEDESKTOPSHORTCUT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
       {InitializeScript();
if(Microsoft.JScript.Equality.JScriptEquals(me = v,System.DBNull.Value))
  return;
me.jscObject = this;}

[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public override  object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
// Pushes a frame with 20 slots. The index given to each JSLocalField must match the locals[] index
// written below. The nested helpers also depend on it: they read slot 0 as the client and slot 2
// as the script data through GetOuterLocals.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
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
    new JSLocalField("exeFile", typeof(object).TypeHandle, 14),
    new JSLocalField("linkName", typeof(string).TypeHandle, 15),
    new JSLocalField("Shell", typeof(object).TypeHandle, 16),
    new JSLocalField("DesktopPath", typeof(object).TypeHandle, 17),
    new JSLocalField("link", typeof(object).TypeHandle, 18),
    new JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
object returnValue = null;
// The matching finally block pops the frame even if a COM call or a variable lookup throws, so the
// engine's scope stack stays balanced for later scripts.
try
{
System.RuntimeTypeHandle type = typeof(__VELDETEC__EDVSTATS_EDVAPPLI_EDVVISUAL_CREATEDESKTOPSHORTCUT_ONCHANGING).TypeHandle;
// Each helper is declared as a ScriptFunction bound to the static method named in the third
// argument, with its own parameter and local list. The static methods do not receive edvClient and
// edvJSData as arguments; they read them from this method's frame.
ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvar", "EdVar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarlinked", "EdVarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalue", "EdVarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalueserialized", "EdVarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarname", "EdVarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
// This is the only declaration that passes true as its first boolean, and EdvDebugPause is the
// only static method whose JSFunction attribute includes HasStackFrame, because it copies its
// locals into its own frame.
ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:466", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

// The top of the scope stack is the frame pushed just above, so these are its slots.
object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
// The session slot holds the client's jsObject, or null when there is no client.
locals[12] = edvClient != null ? edvClient.jsObject : null;
// The arguments slot holds the data's Arguments, or null when there is no data.
locals[13] = edvJSData != null ? edvJSData.Arguments : null;
// The script's own variables and the return value start as null. If the Changing test fails, they
// stay null.
for (int i = 14; i < locals.Length; i++)
    locals[i] = null;

object defaultThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
// Nothing below runs unless the variable's Changing member converts to true. In that case the
// method returns null without touching the file system.
object shortcutSetting = LateBinding.CallValue(defaultThis, edvar, new object[]{".{VELDETEC}.EDVSTATS.EDVAPPLI.EDVVISUAL.CREATEDESKTOPSHORTCUT"}, false, false, engine);
if(Microsoft.JScript.Convert.ToBoolean(GetMember(shortcutSetting, "Changing", engine), true))
{
// The executable path is the Value of the parent variable. It is later used as the target, the
// icon source and the source of the working directory.
object exeFile = GetMember(LateBinding.CallValue(defaultThis, edvar, new object[]{".{VELDETEC}.EDVSTATS.EDVAPPLI.EDVVISUAL"}, false, false, engine), "Value", engine);
locals[14] = exeFile;

// The shortcut name is converted to a string because the script declares linkName as String.
string linkName = Microsoft.JScript.Convert.ToString(GetMember(LateBinding.CallValue(defaultThis, edvar, new object[]{".{VELDETEC}.EDVSTATS.EDVAPPLI.EDVVISUAL.CREATEDESKTOPSHORTCUT.SHORTCUTNAME"}, false, false, engine), "Value", engine), true);
locals[15] = linkName;

// Creates a WScript.Shell COM object through JScript's ActiveXObject support. All further shortcut
// work is done through late-bound calls on it.
object Shell = GlobalObject.ActiveXObject.CreateInstance(new object[]{"WScript.Shell"});
locals[16] = Shell;

// A true ALLUSERS value selects the shared desktop folder. A false value selects the current
// user's desktop.
bool allUsers = Microsoft.JScript.Convert.ToBoolean(GetMember(LateBinding.CallValue(defaultThis, edvar, new object[]{".{VELDETEC}.EDVSTATS.EDVAPPLI.EDVVISUAL.CREATEDESKTOPSHORTCUT.ALLUSERS"}, false, false, engine), "Value", engine), true);
object DesktopPath = CallMember(Shell, "SpecialFolders", new object[]{allUsers ? "AllUsersDesktop" : "Desktop"}, engine);
locals[17] = DesktopPath;

// Builds the file path from folder, backslash, name and extension. For example, folder D:\Desk and
// name Visual give D:\Desk\Visual.lnk. CreateShortcut only returns an object; nothing is written
// until Save.
object link = CallMember(Shell, "CreateShortcut", new object[]{string.Concat(Microsoft.JScript.Convert.ToString(DesktopPath, true), "\\", linkName, ".lnk")}, engine);
locals[18] = link;

// The ARGUMENTS variable's Name, not its Value, is passed to edvcode. Whatever that call returns
// becomes the shortcut's command-line arguments.
object argumentsName = GetMember(LateBinding.CallValue(defaultThis, edvar, new object[]{".{VELDETEC}.EDVSTATS.EDVAPPLI.EDVVISUAL.ARGUMENTS"}, false, false, engine), "Name", engine);
SetMember(link, "Arguments", LateBinding.CallValue(defaultThis, edvcode, new object[]{argumentsName}, false, false, engine), engine);
SetMember(link, "Description", "", engine);
// Appends ", 0" to take the first icon in the executable. For example, D:\App\v.exe becomes
// "D:\App\v.exe, 0".
SetMember(link, "IconLocation", string.Concat(Microsoft.JScript.Convert.ToString(exeFile, true), ", 0"), engine);
SetMember(link, "TargetPath", exeFile, engine);
// In WScript shortcuts, WindowStyle 1 opens the program in a normal window.
SetMember(link, "WindowStyle", 1, engine);
// The working directory is the folder part of the executable path. For example, D:\App\v.exe gives
// D:\App.
SetMember(link, "WorkingDirectory", System.IO.Path.GetDirectoryName(Microsoft.JScript.Convert.ToString(exeFile, true)), engine);
// Writes the .lnk file using all the properties set above. Any property set after this line would
// not be saved.
CallMember(link, "Save", new object[0], engine);
}
// Slot 19 is the script's return value. It is never assigned in this body, so it is still null.
returnValue = locals[19];
}
finally
{((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
}
return returnValue;
}

/// <summary>
/// Reads a named member late-bound, in the way JScript evaluates obj.name. Convert.ToObject first
/// wraps primitive targets so that a member lookup is possible on them.
/// </summary>
private static object GetMember(object target, string name, VsaEngine engine)
{
LateBinding member = new LateBinding(name);
member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
return member.GetNonMissingValue();
}

/// <summary>
/// Assigns a named member late-bound, in the way JScript evaluates obj.name = value. COM properties
/// on the shortcut object are set this way.
/// </summary>
private static void SetMember(object target, string name, object value, VsaEngine engine)
{
LateBinding member = new LateBinding(name);
member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
member.SetValue(value);
}

/// <summary>
/// Calls a named member late-bound with the given arguments, in the way JScript evaluates
/// obj.name(args), and returns its result.
/// </summary>
private static object CallMember(object target, string name, object[] args, VsaEngine engine)
{
LateBinding member = new LateBinding(name);
member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
return member.Call(args, false, false, engine);
}

/// <summary>
/// Returns the slots of the scope directly under the top one. When a helper runs, that is the frame
/// pushed by ValueFromScript. The result is wrong if any other scope sits between them.
/// </summary>
private static object[] GetOuterLocals(VsaEngine engine)
{
return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCodeLinked(object thisObj, VsaEngine engine, string pvarlink, string psubvar)
{
object[] outerLocals = GetOuterLocals(engine);
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
object linkedName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], engine);
return edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdVar(object thisObj, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
{
object[] outerLocals = GetOuterLocals(engine);
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
if (edvSender != null)
    return edvSender[varName];
return edvServer.edvar(varName, edvClient, edvJSData);
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdVarLinked(object thisObj, VsaEngine engine, string varLinkName)
{
object[] outerLocals = GetOuterLocals(engine);
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
object linkedName = CallMember(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new object[0], engine);
return edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdVarValue(object thisObj, VsaEngine engine, string varName)
{
object[] outerLocals = GetOuterLocals(engine);
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
return edvServer.edvar(varName, edvClient, edvJSData).Value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdVarValueSerialized(object thisObj, VsaEngine engine, string varName)
{
object[] outerLocals = GetOuterLocals(engine);
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
object valueType = CallMember(value, "GetType", new object[0], engine);
if (Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", engine), true))
    return System.DBNull.Value;
return value;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string EdVarName(object thisObj, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
{
object[] outerLocals = GetOuterLocals(engine);
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
if (edvSender != null)
    return edvSender[varName].Name;
return edvServer.edvar(varName, edvClient, edvJSData).Name;
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object thisObj, VsaEngine engine, object source, string newName)
{
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)GetOuterLocals(engine)[0];
if (newName == null)
    return EDV.EDVServer.Variable.FromModel(source);
return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCode(object thisObj, VsaEngine engine, object pvar, object args)
{
object[] outerLocals = GetOuterLocals(engine);
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
return edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(object thisObj, VsaEngine engine, int line, object localValues, object thisObject)
{
string toEval = null;
object msg = null, returnValue = null;
// Takes the script data from slot 2 of the parent frame. Its edvDebugId identifies the session for
// Pause, with 0 used when there is no data.
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)GetOuterLocals(engine)[2];
object[] frame;
// Passes thisObject unless it is null or DBNull, in which case the function's own this object is
// passed. The loop ends only when Pause returns null.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisObj)) != null)
{
    try
    {
        // The C# locals are copied into the parent slot and this function's frame before the eval,
        // so the evaluated text can read and assign them by name.
        GetOuterLocals(engine)[2] = edvJSData;
        frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        frame[0] = line;
        frame[1] = localValues;
        frame[2] = thisObject;
        frame[3] = toEval;
        frame[4] = msg;
        frame[5] = returnValue;
        frame[6] = edvJSData;
        // Evaluates the text in the engine's current scope, so assignments in it land in the frame
        // slots written just above.
        object result = Eval.JScriptEvaluate(toEval, engine);
        // The eval may have changed any of the locals, so each one is read back from the frames.
        // Line is coerced to Int32 because evaluated code may store a non-integer there.
        edvJSData = (EDV.EDVServer.EDVJSData)GetOuterLocals(engine)[2];
        frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
        localValues = frame[1];
        thisObject = frame[2];
        toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
        msg = frame[4];
        returnValue = frame[5];
        edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
        // The eval result replaces whatever localValues was read back. This value is what the next
        // Pause call receives.
        localValues = result;
    }
    catch (System.Exception e)
    {
        // Any exception is turned into its JScript value. The text "Error : " plus that value is
        // then sent to Pause on the next pass instead of a result.
        msg = Try.JScriptExceptionValue(e, engine);
        localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
    }
}
// After the loop, the final values are written back to the parent data slot and this function's
// frame, so the state left in both frames matches the last pass.
GetOuterLocals(engine)[2] = edvJSData;
frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
frame[0] = line;
frame[1] = localValues;
frame[2] = thisObject;
frame[3] = toEval;
frame[4] = msg;
frame[5] = returnValue;
frame[6] = edvJSData;
}
}
}
