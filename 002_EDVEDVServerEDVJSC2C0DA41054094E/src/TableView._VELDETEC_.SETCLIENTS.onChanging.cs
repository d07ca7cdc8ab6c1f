/*
 * Runs a handler that reacts to the SETCLIENTS flag of a table view: when that flag's Value is
 * truthy, it sets the TABLEVIEW variable to "Clients" and clears the SETPOSTES and SETCHAIS flags.
 * ValueFromScript pushes a JScript stack frame with fifteen slots, declares nested script
 * functions that wrap edvServer lookups, fills the slots, runs the test and pops the frame. The
 * static Edv* methods are the bodies of those nested functions, and most read the client from slot
 * 0 and the script data from slot 2 of the caller's frame. EdvDebugPause keeps evaluating text
 * returned by EDVDebug.Pause until that call returns null.
 */
using System;
using Microsoft.JScript;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// Script object bound to one Variable: the constructor attaches it, and ValueFromScript runs the
/// handler body for that variable.
/// </summary>
[Serializable]
public class __VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING : JSCVariable {
/// <summary>
/// Script text of the handler; ValueFromScript performs the same test and the same three
/// assignments directly through late-bound calls.
/// </summary>
public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCLIENTS\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW\").Value = \"Clients\";\r\n\tedvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETPOSTES\").Value = false;\r\n\tedvar(\".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCHAIS\").Value = false;\r\n}\r\n";



public const Double _edvjsc_time = 1.833186701668593E+21;



public static Int32 _edvjsc_line = 1863;

/// <summary>
/// Empty, yet the constructor still calls it before anything else.
/// </summary>
private void InitializeFields() {

}

/// <summary>
/// A null v returns early, so nothing is attached and me stays null; otherwise v is stored in me
/// and its jscObject is pointed back at this instance, linking the two both ways.
/// </summary>
public __VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING(Variable v, Client edvClient) {
InitializeFields();
if ((me = v) == null) return;
me.jscObject = this;
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
public override Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
// The frame push, the function declarations, the late-bound calls and the final pop all use this
// one engine.
Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
// Slot numbers 0 to 14 here must match the indexes the locals array is filled with below, and
// slots 0 and 2 are what the static Edv* methods cast to Client and EDVJSData; renumbering one
// side without the other makes those casts read the wrong object.
StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
	new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
	new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
	new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
	new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
	new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
	new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
	new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
	new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
	new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
	new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
	new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
	new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
	new JSLocalField("session", typeof(Object).TypeHandle, 12),
	new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
	new JSLocalField("return value", typeof(Object).TypeHandle, 14)
}, engine);
// Nothing in the body assigns __ret, so the method returns null; the value is still stored in slot
// 14.
Object __ret = null;
// The try covers everything after the push, so the finally pops the frame even when a declaration
// or a late-bound call throws.
try {
	// Each declaration binds a script-visible name, here edvcodelinked, to a static method of this
	// class, here EdvCodeLinked, together with its parameter names, slot layout and script text;
	// the nested methods reach edvClient and edvJSData through the caller's frame rather than
	// through parameters.
	ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked",
		new String[] { "pvarlink", "psubvar" },
		new JSLocalField[] {
			new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
			new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
		}, false, false,
		"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
		null, engine);
	ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING).TypeHandle, "edvar", "EdvVar",
		new String[] { "varName", "edvSender" },
		new JSLocalField[] {
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
		}, false, false,
		"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
		null, engine);
	ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked",
		new String[] { "varLinkName" },
		new JSLocalField[] {
			new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
			new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
		}, false, false,
		"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
		null, engine);
	ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue",
		new String[] { "varName" },
		new JSLocalField[] {
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("return value", typeof(Object).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
		}, false, false,
		"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
		null, engine);
	ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized",
		new String[] { "varName" },
		new JSLocalField[] {
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("value", typeof(Object).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
		}, false, false,
		"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
		null, engine);
	ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING).TypeHandle, "edvarname", "EdvVarName",
		new String[] { "varName", "edvSender" },
		new JSLocalField[] {
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(String).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
		}, false, false,
		"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
		null, engine);
	ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING).TypeHandle, "edvnew", "EdvNew",
		new String[] { "source", "newName" },
		new JSLocalField[] {
			new JSLocalField("source", typeof(Object).TypeHandle, 0),
			new JSLocalField("newName", typeof(String).TypeHandle, 1),
			new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
		}, false, false,
		"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
		null, engine);
	ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING).TypeHandle, "edvcode", "EdvCode",
		new String[] { "pvar", "args" },
		new JSLocalField[] {
			new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
			new JSLocalField("args", typeof(Object).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
		}, false, false,
		"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
		null, engine);
	// Unlike the other declarations this one passes true for the first flag, and EdvDebugPause is
	// marked HasStackFrame, so it works with its own frame of seven slots that SaveDebugLocals
	// fills.
	ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_VISUAL_TABLEVIEW_SETCLIENTS_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause",
		new String[] { "line", "localValues", "thisObject" },
		new JSLocalField[] {
			new JSLocalField("line", typeof(Int32).TypeHandle, 0),
			new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
			new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
			new JSLocalField("toEval", typeof(String).TypeHandle, 3),
			new JSLocalField("msg:24", typeof(Object).TypeHandle, 4),
			new JSLocalField("return value", typeof(Object).TypeHandle, 5),
			new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
		}, true, false,
		"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
		null, engine);
	// session and arguments fall back to null when the client or the script data is null.
	Object session = edvClient != null ? edvClient.jsObject : null;
	Object arguments = edvJSData != null ? edvJSData.Arguments : null;
	// Slot array of the frame pushed above, which is still the top of the engine's stack because
	// nothing has been pushed since.
	Object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
	locals[12] = session;
	locals[13] = arguments;
	locals[14] = __ret;
	// Reads the Value member of SETCLIENTS and converts it with JScript truthiness: true or a
	// non-zero number runs the block, while false, 0 or null skips it and leaves all three targets
	// unchanged.
	if (Microsoft.JScript.Convert.ToBoolean(ValueOf(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCLIENTS")).GetNonMissingValue(), true)) {
		// Example: with SETCLIENTS true, TABLEVIEW's Value becomes "Clients" and the next two
		// lines set SETPOSTES and SETCHAIS to false, written in the same order as in the script
		// text.
		ValueOf(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW")).SetValue("Clients");
		ValueOf(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETPOSTES")).SetValue(false);
		ValueOf(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.VISUAL.TABLEVIEW.SETCHAIS")).SetValue(false);
	}
} finally {
	// Removes the frame pushed at the start, so the engine's stack is as the caller left it.
	engine.PopScriptObject();
}
return __ret;
}

/// <summary>
/// Calls a declared script function with the variable name as its only argument, using the default
/// this object of the activation object on top of the stack; the edvSender parameter of edvar is
/// left unsupplied.
/// </summary>
private static Object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, ScriptFunction function, String varName) {
Object defaultThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
return LateBinding.CallValue(defaultThis, function, new Object[] { varName }, false, false, engine);
}

/// <summary>
/// Wraps the variable in a late-bound reference to its member named "Value", so GetNonMissingValue
/// reads it and SetValue writes it at run time; the variable is first converted to a script object
/// by the engine.
/// </summary>
private static LateBinding ValueOf(Microsoft.JScript.Vsa.VsaEngine engine, Object variable) {
LateBinding value = new LateBinding("Value");
value.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
return value;
}

/// <summary>
/// Reads the variable named by pvarlink, turns its Value into a string, appends psubvar and hands
/// the result to edvServer.edvcode; for example, a Value of "A.B" with psubvar ".C" gives "A.B.C".
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
public static Object EdvCodeLinked(Object _, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) {
// The caller's frame is reached as the parent of the engine's current stack top, and slots 0 and 2
// there are cast to Client and EDVJSData, so they must hold those types.
StackFrame frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
Object __ret;
Client edvClient = (EDV.EDVServer.Client)frame.localVars[0];
EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame.localVars[2];
__ret = edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
// The frame is fetched again after the call instead of reusing the earlier reference, and the two
// values read before the call are written back into slots 0 and 2, so the slots hold them when
// control returns to the script.
frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
frame.localVars[0] = edvClient;
frame.localVars[2] = edvJSData;
return __ret;
}
 
/// <summary>
/// With edvSender given, the name is looked up through the sender's indexer; otherwise it is
/// resolved by edvServer.edvar with the caller's client and script data.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
public static IVariable EdvVar(Object _, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
StackFrame frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
IVariable __ret;
Client edvClient = (EDV.EDVServer.Client)frame.localVars[0];
EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame.localVars[2];
if (edvSender != null) __ret = edvSender[varName];
else __ret = edvServer.edvar(varName, edvClient, edvJSData);
frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
frame.localVars[0] = edvClient;
frame.localVars[2] = edvJSData;
return __ret;
}
 
/// <summary>
/// Two lookups: the first variable's Value, as a string, names the variable returned; for example,
/// if X's Value is "Y", asking for X returns variable Y.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
public static IVariable EdvVarLinked(Object _, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName) {
StackFrame frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
IVariable __ret;
Client edvClient = (EDV.EDVServer.Client)frame.localVars[0];
EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame.localVars[2];
__ret = edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
frame.localVars[0] = edvClient;
frame.localVars[2] = edvJSData;
return __ret;
}
 
/// <summary>
/// Returns only the Value of the named variable, not the variable itself.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
public static Object EdvVarValue(Object _, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
StackFrame frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
Object __ret;
Client edvClient = (EDV.EDVServer.Client)frame.localVars[0];
EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame.localVars[2];
__ret = edvServer.edvar(varName, edvClient, edvJSData).Value;
frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
frame.localVars[0] = edvClient;
frame.localVars[2] = edvJSData;
return __ret;
}
 
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
public static Object EdvVarValueSerialized(Object _, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
StackFrame frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
Object __ret;
Client edvClient = (EDV.EDVServer.Client)frame.localVars[0];
EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame.localVars[2];
var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
// A serialized value whose type is an array is replaced by DBNull.Value; any other value is
// returned as it is.
__ret = value.GetType().IsArray ? DBNull.Value : value;
frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
frame.localVars[0] = edvClient;
frame.localVars[2] = edvJSData;
return __ret;
}
 
/// <summary>
/// Same two lookup paths as EdvVar, but only the Name of the found variable is returned.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
public static String EdvVarName(Object _, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
StackFrame frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
String __ret;
Client edvClient = (EDV.EDVServer.Client)frame.localVars[0];
EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame.localVars[2];
if (edvSender != null) __ret = edvSender[varName].Name;
else __ret = edvServer.edvar(varName, edvClient, edvJSData).Name;
frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
frame.localVars[0] = edvClient;
frame.localVars[2] = edvJSData;
return __ret;
}
 
/// <summary>
/// Builds a variable from source with Variable.FromModel; when newName is given, the client clones
/// it under that name instead. Only slot 0 is read and written back, since this declaration has no
/// edvJSData slot.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
public static IVariable EdvNew(Object _, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName) {
StackFrame frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
IVariable __ret;
Client edvClient = (EDV.EDVServer.Client)frame.localVars[0];
if (newName == null) __ret = Variable.FromModel(source);
else __ret = edvClient.Clone(Variable.FromModel(source), newName);
frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
frame.localVars[0] = edvClient;
return __ret;
}
 
/// <summary>
/// A null args reuses the caller's script data, while any other args is wrapped in a new EDVJSData,
/// so the called code sees those arguments instead of the caller's.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
public static Object EdvCode(Object _, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
StackFrame frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
Object __ret;
Client edvClient = (EDV.EDVServer.Client)frame.localVars[0];
EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame.localVars[2];
__ret = edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args));
frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
frame.localVars[0] = edvClient;
frame.localVars[2] = edvJSData;
return __ret;
}
 
/// <summary>
/// Each non-null string from EDVDebug.Pause is evaluated as JScript, and its result, or an "Error :
/// " message, becomes the localValues sent to the next Pause; the loop ends when Pause returns
/// null. A thisObject equal to null or DBNull is replaced by this method's own this object, and the
/// debug id is 0 when there is no script data.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine )]
public static void EdvDebugPause(Object _, Microsoft.JScript.Vsa.VsaEngine v, Int32 line, Object localValues, Object thisObject) {
StackFrame frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
Object __ret = null;
Object msg = null;
String toEval;
EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame.localVars[2];
while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value) ? _ : thisObject) ) != null)
	try {
		// Writes the current values into this method's frame before evaluating, so the evaluated
		// text can read them by name.
		SaveDebugLocals(v, line, localValues, thisObject, toEval, msg, __ret, edvJSData);
		Object evaluated = Eval.JScriptEvaluate(toEval, v);
		// The slots are read back because the evaluated text may have assigned any of them;
		// localValues is then overwritten with the evaluation result.
		Object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		line = (Int32)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
		localValues = locals[1];
		thisObject = locals[2];
		toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
		msg = locals[4];
		__ret = locals[5];
		edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
		localValues = evaluated;
	}
	catch (Exception e) {
		// On failure msg keeps the JScript value of the exception and the loop goes on, sending
		// the error text to the next Pause call.
		msg = Try.JScriptExceptionValue(e, v);
		localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
	}
// A last save after Pause returns null leaves this frame and the caller's slot 2 holding the final
// values.
SaveDebugLocals(v, line, localValues, thisObject, toEval, msg, __ret, edvJSData);
}

/// <summary>
/// Copies the seven values into slots 0 to 6 of the current frame, in the order of the
/// edvDebugPause declaration, and also puts edvJSData into slot 2 of the parent frame.
/// </summary>
private static void SaveDebugLocals(Microsoft.JScript.Vsa.VsaEngine v, Int32 line, Object localValues, Object thisObject, String toEval, Object msg, Object returnValue, EDVJSData edvJSData) {
StackFrame frame = (StackFrame)v.ScriptObjectStackTop().GetParent();
frame.localVars[2] = edvJSData;
Object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
locals[0] = line;
locals[1] = localValues;
locals[2] = thisObject;
locals[3] = toEval;
locals[4] = msg;
locals[5] = returnValue;
locals[6] = edvJSData;
}

}}
