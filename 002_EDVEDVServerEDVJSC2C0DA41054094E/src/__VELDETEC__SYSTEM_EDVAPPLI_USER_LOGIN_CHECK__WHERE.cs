/*
 * Handles a login request by carrying out, through JScript.NET late-bound calls, the same steps as
 * the script text held in _edvjsc_source. Where pushes a 21-slot stack frame and creates twelve
 * helper script functions bound to the static Where* methods. It then checks the request
 * arguments, looks the user up through the users variable and, on success, fills the user,
 * session, rights and login variables before echoing a reply. WhereLocals copies C# state into the
 * frame slots around every script call, because the nested helpers reach that state only through
 * those slots. The echoed text becomes Where's result, or JScript null when nothing was echoed.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using JSConvert = Microsoft.JScript.Convert;
/// <summary>
/// Login check
/// </summary>
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
/// <summary>
/// Script-backed handler attached to the parent of the variable it is built for. Its Where override
/// serves the login check, and the nested Where* static methods back the helper functions that the
/// script can call.
/// </summary>
[Serializable]		 
public class __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE : JSCVariable {
/// <summary>
/// Script text whose steps Where reproduces call by call. Keep the two in step: a change to the
/// script's order of assignments or messages must also be made in Where.
/// </summary>
public static object _edvjsc_source = "if (arguments){\r\n\t\r\n\tedvClient.Activate();\r\n\tvar user;\r\n\tvar users = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.USERS\");\r\n\tif (arguments.UserKey && arguments.UserKey != \"\"\r\n\t&& (user = users[\"GetUser\"].Value(arguments.UserKey, arguments.Password, \"\", edvar(\".{VELDETEC}.GLOBAL.DATASOURCE\").Value, edv))\r\n\t\t != null && user instanceof Microsoft.JScript.JSObject) {\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.USERKEY\").Value = user.Name;\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER\").Value = user;\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME\").Value = user.Name;\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.ID\").Value = user.IdUser;\r\n\t\tsession.User = user;\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN\").Value = true;\r\n\t\tedvSender[\"..Log\"].Value = \"Connexion de \" + edvClient.ToString() \r\n\t\t\t+ \" - \" + edvjs.json(session);\t\t\t\r\n\t\tuser.Rights[\"Admin\"] = user.Rights[\".Admin\"] = user.Rights[\"Admin\"] == undefined ? 0 : user.Rights[\"Admin\"];\r\n\t\tedvar(\".{VELDETEC}.ADMIN.USERLEVEL\").Value = user.Rights[\"Admin\"];\r\n\t\tif(user.UserType <= 4)\r\n\t\t\tedvClient.Rights[\".Admin\"].All = edvClient.Rights[\".{Sys}\"].All = true;\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.JSO\").Value = true;\r\n\t\tedv.Veldetec.log(\"user\", \"login\", user.Id, user.Name)\r\n\t\techo(\"Ok\");\r\n\t}\r\n\telse if(user instanceof String && user != null && user != \"\")\r\n\t\techo(user);\r\n\telse {\r\n\t\techo(\"Identifiant ou mot de passe incorrect.\");\r\n\t}\r\n}\t\r\nelse \r\n\techo(\"Recherche inconnue.\");";
	public const double _edvjsc_time = 1.833186701668335e+21;
	public static int _edvjsc_line = 35554;
	
/// <summary>
/// Links this instance to v's parent through base.me and jscObject. When v has no parent, the
/// constructor returns before setting jscObject, so no variable points back to this object.
/// </summary>
public __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)  {
		
	if ((base.me = (EDV.EDVServer.Variable)v.Parent) == null) return;
	base.me.jscObject = this;
}

/// <summary>
/// C# mirror of Where's 21 stack-frame slots: 0 client, 1 sender, 2 data, 3 echo buffer, 4–15 the
/// twelve helper functions, 16 session, 17 arguments, 18 user, 19 users, 20 return value. The slot
/// numbers must match the JSLocalField indexes pushed in Where.
/// </summary>
private sealed class WhereLocals {
	public EDV.EDVServer.Client EdvClient;
	public EDV.EDVServer.Variable EdvSender;
	public EDV.EDVServer.EDVJSData EdvJSData;
	public StringBuilder EchoCode;
	public ScriptFunction[] Functions;
	public object Session, Arguments, User, Users, ReturnValue;

	/// <summary>
	/// Writes every mirrored value into the current top frame so that helpers reading their parent
	/// frame see up-to-date client, data and buffer. Functions must hold exactly twelve entries, or
	/// it writes past slot 15 into session.
	/// </summary>
	public void Store(VsaEngine engine) {
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		locals[0] = EdvClient;
		locals[1] = EdvSender;
		locals[2] = EdvJSData;
		locals[3] = EchoCode;
		for (int i = 0; i < Functions.Length; i++)
			locals[4 + i] = Functions[i];
		locals[16] = Session;
		locals[17] = Arguments;
		locals[18] = User;
		locals[19] = Users;
		locals[20] = ReturnValue;
	}

	/// <summary>
	/// Reads the slots back after a script call. This is how a buffer that echo created in slot 3
	/// reaches EchoCode. Functions is not reloaded, because no helper replaces them.
	/// </summary>
	public void Load(VsaEngine engine) {
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		EdvClient = (EDV.EDVServer.Client)locals[0];
		EdvSender = (EDV.EDVServer.Variable)locals[1];
		EdvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		EchoCode = (StringBuilder)locals[3];
		Session = locals[16];
		Arguments = locals[17];
		User = locals[18];
		Users = locals[19];
		ReturnValue = locals[20];
	}

	/// <summary>
	/// Store, run, Load: a script call always sees current state, and the C# side sees whatever it
	/// changed. Skipping Load after an echo call would leave EchoCode null and lose the reply.
	/// </summary>
	public void Run(VsaEngine engine, Action action) {
		Store(engine);
		action();
		Load(engine);
	}

	/// <summary>
	/// Same bracketing as Run, for calls whose result is needed. The result is captured before Load
	/// runs, so reloading the slots cannot alter it.
	/// </summary>
	public T Get<T>(VsaEngine engine, Func<T> action) {
		Store(engine);
		T result = action();
		Load(engine);
		return result;
	}
}

/// <summary>
/// Locals of the scope on top of the engine stack. Only WhereEdvDebugPause, which declares its own
/// stack frame, uses this for its seven slots.
/// </summary>
private static object[] FrameLocals(VsaEngine engine) {
	return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
}

/// <summary>
/// Locals of the scope just below the top. From inside a nested helper, this is where the client
/// (0), data (2), echo buffer (3) and echo function (4) of Where's frame are read and written.
/// </summary>
private static object[] ParentLocals(VsaEngine engine) {
	return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
}

/// <summary>
/// Calls a script value with the top scope's default this object. brackets true turns the call into
/// an indexed read, as users["GetUser"] does in the script text.
/// </summary>
private static object CallScript(VsaEngine engine, object function, bool brackets, params object[] args) {
	object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
	return LateBinding.CallValue(thisObject, function, args, false, brackets, engine);
}

/// <summary>
/// Reads a named member late-bound. ToObject wraps primitive values first, so a member can be read
/// from a plain string or number too.
/// </summary>
private static object GetMember(object target, string name, VsaEngine engine) {
	LateBinding binding = new LateBinding(name);
	binding.obj = JSConvert.ToObject(target, engine);
	return binding.GetNonMissingValue();
}

/// <summary>
/// Assigns a named member late-bound, used for every variable.Value = ... step and for
/// session.User.
/// </summary>
private static void SetMember(object target, string name, object value, VsaEngine engine) {
	LateBinding binding = new LateBinding(name);
	binding.obj = JSConvert.ToObject(target, engine);
	binding.SetValue(value);
}

/// <summary>
/// Calls a named member with args. With brackets true it becomes an indexed read on that member, as
/// in user.Rights["Admin"].
/// </summary>
private static object CallMember(object target, string name, bool brackets, VsaEngine engine, params object[] args) {
	LateBinding binding = new LateBinding(name);
	binding.obj = JSConvert.ToObject(target, engine);
	return binding.Call(args, false, brackets, engine);
}

/// <summary>
/// Entry point for the login check. It pushes the frame, binds the helpers, runs the check and
/// returns the echoed reply. The finally block pops the frame even when a step throws, so the
/// engine's scope stack stays balanced.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
	// Every helper and late-bound call below uses this one engine.
	VsaEngine engine = ((INeedEngine) this).GetEngine();
	WhereLocals frame = new WhereLocals();
	// Slot layout that WhereLocals and all nested helpers rely on. Adding a slot means updating
	// Store, Load and every ParentLocals index.
	StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("user", typeof(System.Object).TypeHandle, 18), new JSLocalField("users", typeof(System.Object).TypeHandle, 19), new JSLocalField("return value", typeof(System.Object).TypeHandle, 20)}, engine);
	try {
	// Each declaration binds a script name to a static method of this class: "echo" to WhereEcho,
	// and so on. The listed locals and source text describe that helper's own frame.
	Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "echo", "WhereEcho", new String[] {
		"expr", 
		"newLine"
	}, new JSLocalField[] {new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}"
	, null, engine);
	Microsoft.JScript.ScriptFunction edvechocode 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new String[] {
		"pvar", 
		"args"
	}, new JSLocalField[] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}"
	, null, engine);
	Microsoft.JScript.ScriptFunction edvechocodelinked 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new String[] {
		"pvarlink", 
		"psubvar"
	}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}"
	, null, engine);
	Microsoft.JScript.ScriptFunction edvcodelinked 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new String[] {
		"pvarlink", 
		"psubvar"
	}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
	, null, engine);
	Microsoft.JScript.ScriptFunction edvar 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvar", "WhereEdvar", new String[] {
		"varName", 
		"edvSender"
	}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
	, null, engine);
	Microsoft.JScript.ScriptFunction edvarlinked 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new String[] {
		"varLinkName"
	}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
	, null, engine);
	Microsoft.JScript.ScriptFunction edvarvalue 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new String[] {
		"varName"
	}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
	, null, engine);
	Microsoft.JScript.ScriptFunction edvarvalueserialized 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new String[] {
		"varName"
	}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
	, null, engine);
	Microsoft.JScript.ScriptFunction edvarname 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new String[] {
		"varName", 
		"edvSender"
	}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
	, null, engine);
	Microsoft.JScript.ScriptFunction edvnew 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new String[] {
		"source", 
		"newName"
	}, new JSLocalField[] {new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
	, null, engine);
	Microsoft.JScript.ScriptFunction edvcode 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new String[] {
		"pvar", 
		"args"
	}, new JSLocalField[] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
	, null, engine);
	// The only declaration passed true as the first flag. Its method, WhereEdvDebugPause, is also
	// the only helper marked HasStackFrame, which gives it slots of its own for eval to work with.
	Microsoft.JScript.ScriptFunction edvDebugPause 
	= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_CHECK__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new String[] {
		"line", 
		"localValues", 
		"thisObject"
	}, new JSLocalField[] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:480", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
	, null, engine);
		// Initial frame state. EchoCode starts null so that an unused echo makes the result
		// JScript null.
		frame.EdvClient = edvClient;
		frame.EdvSender = edvSender;
		frame.EdvJSData = edvJSData;
		frame.EchoCode = null;
		// The order must match slots 4–15 of the pushed frame. Slot 4, echo, is fetched back by
		// index in the echo-code helpers.
		frame.Functions = new ScriptFunction[] { echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
		// Session and arguments fall back to null when the client or data is missing. In that case
		// the arguments test below fails and only the unknown-request message is echoed.
		frame.Session = edvClient == null ? null : edvClient.jsObject;
		frame.Arguments = edvJSData == null ? null : edvJSData.Arguments;
		frame.User = null;
		frame.Users = null;
		frame.ReturnValue = null;
		
		// JScript truthiness of arguments: null, undefined or false lead to the else branch at the
		// end.
		if (JSConvert.ToBoolean(frame.Arguments, true)) {	
		
	// The client is activated before any variable lookup, as the script does first.
	frame.Run(engine, () => frame.EdvClient.Activate());
	frame.Users = frame.Get(engine, () => CallScript(engine, edvar, false, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.USERS"));
	bool loggedIn = false;
	// A user key that is missing, empty or otherwise falsy skips the lookup. User then stays null,
	// and the incorrect-credentials message is echoed.
	if (JSConvert.ToBoolean(GetMember(frame.Arguments, "UserKey", engine), true)
	&& !new Equality((int)JSToken.NotEqual).EvaluateEquality(GetMember(frame.Arguments, "UserKey", engine), "")) {
		// Indexed read users["GetUser"]. Its Value member is then called with the five arguments
		// built below.
		object getUser = frame.Get(engine, () => CallScript(engine, frame.Users, true, "GetUser"));
		// Argument order: user key, password, an empty string, the data-source variable's value,
		// and edv.
		object[] getUserArgs = new object[5];
		getUserArgs[0] = GetMember(frame.Arguments, "UserKey", engine);
		getUserArgs[1] = GetMember(frame.Arguments, "Password", engine);
		getUserArgs[2] = "";
		object dataSource = frame.Get(engine, () => CallScript(engine, edvar, false, ".{VELDETEC}.GLOBAL.DATASOURCE"));
		getUserArgs[3] = GetMember(dataSource, "Value", engine);
		getUserArgs[4] = edv;
		frame.User = frame.Get(engine, () => CallMember(getUser, "Value", false, engine, getUserArgs));
		// Only a non-null JSObject counts as a user. A string result is handled after this branch,
		// and any other result falls back to the incorrect-credentials message.
		if (!Equality.JScriptEquals(frame.User, DBNull.Value) && frame.User is JSObject) {
			// The login key, user, name and id variables are set before session.User and the login
			// flag. This follows the script's order.
			SetMember(frame.Get(engine, () => CallScript(engine, edvar, false, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.USERKEY")), "Value", GetMember(frame.User, "Name", engine), engine);
			SetMember(frame.Get(engine, () => CallScript(engine, edvar, false, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER")), "Value", frame.User, engine);
			SetMember(frame.Get(engine, () => CallScript(engine, edvar, false, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME")), "Value", GetMember(frame.User, "Name", engine), engine);
			SetMember(frame.Get(engine, () => CallScript(engine, edvar, false, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.ID")), "Value", GetMember(frame.User, "IdUser", engine), engine);
			SetMember(frame.Session, "User", frame.User, engine);
			SetMember(frame.Get(engine, () => CallScript(engine, edvar, false, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN")), "Value", true, engine);
			// Log line text is built from the client's ToString and the session serialised through
			// edvjs.json.
			EDV.EDVInterfaces.IVariable log = frame.Get(engine, () => frame.EdvSender["..Log"]);
			string clientText = frame.Get(engine, () => frame.EdvClient.ToString());
			string sessionJson = frame.Get(engine, () => EDV.EDVServer.edvjs.json(frame.Session, false));
			log.Value = "Connexion de " + clientText + " - " + sessionJson;
			// Both references name the same Rights object and stand for the chained script
			// assignment Rights["Admin"] = Rights[".Admin"] = ....
			object rights = GetMember(frame.User, "Rights", engine);
			object dottedRights = GetMember(frame.User, "Rights", engine);
			object adminRight = frame.Get(engine, () => CallMember(frame.User, "Rights", true, engine, "Admin"));
			object adminValue;
			// Loose equality, so undefined and null both default to 0. For example, a missing
			// Admin right gives adminValue 0, and an Admin right of 2 keeps 2.
			if (Equality.JScriptEquals(adminRight, null))
				adminValue = 0;
			else
				adminValue = frame.Get(engine, () => CallMember(frame.User, "Rights", true, engine, "Admin"));
			// ".Admin" is assigned before "Admin", as the right-to-left chained assignment in the
			// script does.
			LateBinding.SetIndexedPropertyValueStatic(dottedRights, new object[] { ".Admin" }, adminValue);
			LateBinding.SetIndexedPropertyValueStatic(rights, new object[] { "Admin" }, adminValue);
			// The admin level that the menu, the design mode and the purge page read is the user's.
			SetMember(frame.Get(engine, () => CallScript(engine, edvar, false, ".{VELDETEC}.ADMIN.USERLEVEL")), "Value", adminValue, engine);
			// The relational result is at or below zero when UserType is at most 4, which grants
			// full admin and system rights on the client. UserType 3 grants them and 5 does not. A
			// UserType that cannot be compared yields NaN and grants nothing.
			if (new Relational((int)JSToken.LessThanEqual).EvaluateRelational(GetMember(frame.User, "UserType", engine), 4) <= 0) {
				EDV.EDVRight adminAll = frame.Get(engine, () => frame.EdvClient.Rights[".Admin"]);
				EDV.EDVRight sysAll = frame.Get(engine, () => frame.EdvClient.Rights[".{Sys}"]);
				sysAll.All = true;
				adminAll.All = true;
			}
			// The JSO variable is set true only after a successful login.
			SetMember(frame.Get(engine, () => CallScript(engine, edvar, false, ".{VELDETEC}.GLOBAL.JSO")), "Value", true, engine);
			object veldetec = GetMember(edv, "Veldetec", engine);
			// Records the login with the user's Id and Name, then echoes "Ok" as the reply.
			frame.Run(engine, () => CallMember(veldetec, "log", false, engine, "user", "login", GetMember(frame.User, "Id", engine), GetMember(frame.User, "Name", engine)));
			frame.Run(engine, () => CallScript(engine, echo, false, "Ok"));
			// Tells the block below not to echo a failure message as well.
			loggedIn = true;
		}
	}
	if (!loggedIn) {
		// A non-empty string from GetUser is echoed as the reply. Anything else, including no
		// lookup at all, gives the fixed incorrect-credentials message.
		if (Instanceof.JScriptInstanceof(frame.User, GlobalObject.String) && !Equality.JScriptEquals(frame.User, DBNull.Value) && !new Equality((int)JSToken.NotEqual).EvaluateEquality(frame.User, ""))
			frame.Run(engine, () => CallScript(engine, echo, false, frame.User));
		else {
			frame.Run(engine, () => CallScript(engine, echo, false, "Identifiant ou mot de passe incorrect."));
		}
	}
}	
else 
	frame.Run(engine, () => CallScript(engine, echo, false, "Recherche inconnue."));
		// Reply is whatever echo accumulated, or JScript null when nothing was echoed.
		if (frame.EchoCode != null)
			frame.ReturnValue = frame.Get(engine, () => frame.EchoCode.ToString());
		else
			frame.ReturnValue = DBNull.Value;
		// The final state is stored so the frame holds the return value before it is popped.
		frame.Store(engine);
	}
	finally {
		((INeedEngine) this).GetEngine().PopScriptObject();
	}
		return frame.ReturnValue;
}

/// <summary>
/// Appends expr to the reply buffer kept in the parent frame's slot 3. Booleans become
/// "true"/"false", datetimes and other objects use ToString, and undefined or null become "". For
/// example, echo("Ok") on an empty frame creates a builder holding "Ok", which Where returns.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static void WhereEcho(object thisValue, VsaEngine engine, object expr, bool newLine) {
	// The buffer may still be null here: it is created on the first echo.
	StringBuilder echoCode = (StringBuilder)ParentLocals(engine)[3];
	switch (Typeof.JScriptTypeof(expr)) {
		case "string" : break;
		case "boolean" : expr = JSConvert.ToBoolean(expr, true) ? "true" : "false"; break;
		case "datetime" : expr = CallMember(expr, "ToString", false, engine); break;
		case "undefined" : expr = ""; break;
		default : expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallMember(expr, "ToString", false, engine); break;
	}
	if (echoCode == null)
		echoCode = new StringBuilder();
	// With newLine false, the converted value is appended as an object, relying on StringBuilder's
	// own ToString of it.
	if (newLine) echoCode.AppendLine(JSConvert.ToString(expr, true));
	else echoCode.Append(expr);
	// Writing the builder back is needed because a newly created builder would otherwise exist
	// only in this method. WhereLocals.Load then copies it into EchoCode.
	ParentLocals(engine)[3] = echoCode;
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string WhereEdvEchoCode(object thisValue, VsaEngine engine, object pvar, object args) {
	object[] locals = ParentLocals(engine);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
	// Fetches echo from slot 4, so echoed text lands in the same buffer as direct echo calls.
	ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(locals[4], engine);
	CallScript(engine, echo, false, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
	return null;
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static void WhereEdvEchoCodeLinked(object thisValue, VsaEngine engine, string pvarlink, string psubvar) {
	object[] locals = ParentLocals(engine);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
	ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(locals[4], engine);
	object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", false, engine);
	// A null or empty psubvar is falsy and leaves the linked name as read.
	if ((bool)JSConvert.Coerce2(psubvar, TypeCode.Boolean, true)) {
		if (!JSConvert.ToBoolean(CallMember(varName, "EndsWith", false, engine, psubvar), true))
			varName = JSConvert.ToString(varName, true) + psubvar;
	}
	CallScript(engine, echo, false, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object WhereEdvCodeLinked(object thisValue, VsaEngine engine, string pvarlink, string psubvar) {
	object[] locals = ParentLocals(engine);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
	object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", false, engine);
	return EDV.EDVServer.edvServer.edvcode(string.Concat(JSConvert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable WhereEdvar(object thisValue, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
	object[] locals = ParentLocals(engine);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
	if (!Equality.JScriptEquals(edvSender, null)) return edvSender[varName];
	return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object thisValue, VsaEngine engine, string varLinkName) {
	object[] locals = ParentLocals(engine);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
	object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", false, engine);
	return EDV.EDVServer.edvServer.edvar(JSConvert.ToString(linkedName, true), edvClient, edvJSData);
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object WhereEdvarValue(object thisValue, VsaEngine engine, string varName) {
	object[] locals = ParentLocals(engine);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
	return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object WhereEdvarValueSerialized(object thisValue, VsaEngine engine, string varName) {
	object[] locals = ParentLocals(engine);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
	object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
	if (JSConvert.ToBoolean(GetMember(CallMember(value, "GetType", false, engine), "IsArray", engine), true))
		return DBNull.Value;
	return value;
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string WhereEdvarName(object thisValue, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
	object[] locals = ParentLocals(engine);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
	if (!Equality.JScriptEquals(edvSender, null)) return edvSender[varName].Name;
	return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable WhereEdvNew(object thisValue, VsaEngine engine, object source, string newName) {
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
	if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
	return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object WhereEdvCode(object thisValue, VsaEngine engine, object pvar, object args) {
	object[] locals = ParentLocals(engine);
	EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
	return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void WhereEdvDebugPause(object thisValue, VsaEngine engine, int line, object localValues, object thisObject) {
	object message = null, returnValue = null;
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
	string toEval;
	object[] locals;
	while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisValue)) != null) {
		try {
			// The method's variables are copied into its own frame slots and into parent slot 2
			// before eval, so the evaluated code can read and change them by name. They are read
			// back after eval.
			ParentLocals(engine)[2] = edvJSData;
			locals = FrameLocals(engine);
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = message;
			locals[5] = returnValue;
			locals[6] = edvJSData;
			object result = Eval.JScriptEvaluate(toEval, engine);
			edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
			locals = FrameLocals(engine);
			line = (int)JSConvert.Coerce2(locals[0], TypeCode.Int32, false);
			localValues = locals[1];
			thisObject = locals[2];
			toEval = JSConvert.ToString(locals[3], true);
			message = locals[4];
			returnValue = locals[5];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
			// The evaluated result overrides whatever the code assigned to localValues, and it is
			// what Pause receives next.
			localValues = result;
		}
		catch (Exception e) {
			message = Try.JScriptExceptionValue(e, engine);
			localValues = "Error : " + JSConvert.ToString(message, true);
		}
	}
	// Final values are written back to both frames once Pause ends the loop.
	ParentLocals(engine)[2] = edvJSData;
	locals = FrameLocals(engine);
	locals[0] = line;
	locals[1] = localValues;
	locals[2] = thisObject;
	locals[3] = toEval;
	locals[4] = message;
	locals[5] = returnValue;
	locals[6] = edvJSData;
}

}
}
