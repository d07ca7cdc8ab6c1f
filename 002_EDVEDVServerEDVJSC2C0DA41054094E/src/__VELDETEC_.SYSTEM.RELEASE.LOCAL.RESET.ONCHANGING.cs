/*
 * Applies one rule to server variables: when ".{VELDETEC}.SYSTEM.RELEASE.LOCAL.RESET" reports
 * Changing as true, ".{VELDETEC}.SYSTEM.RELEASE.LOCAL" gets the value 0. The constructor links the
 * instance to its Variable, and ValueFromScript is the entry point. ValueFromScript pushes a
 * JScript stack frame with 15 named slots, builds nine script helper functions, and then runs the
 * rule through late-bound calls. The static Edv* methods are the bodies of those helpers. Each one
 * reads the client and call data from the enclosing frame's slots and writes them back before
 * returning. Around every call, the C# locals and the frame slots are copied in both directions,
 * so both sides see the same values; the frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

/// <summary>
/// One script object per Variable; the class is marked serializable for .NET serialization of
/// instances.
/// </summary>
[System.Serializable()]
public class __VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
{
	/// <summary>
	/// Script text this class implements: ValueFromScript performs exactly this test of Changing
	/// followed by the assignment of 0 to Value.
	/// </summary>
	public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RELEASE.LOCAL.RESET\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.RELEASE.LOCAL\").Value = 0;\r\n}\r\n";
	public const double _edvjsc_time = 1833186701668572000000D;
	public static int _edvjsc_line = 7705;
	/// <summary>
	/// Called first by the constructor; its body is empty, so it does no setup.
	/// </summary>
	private void Initialize()
	{
	}
	/// <summary>
	/// Receives the Variable this script belongs to and the client; the client parameter is not
	/// used in the body.
	/// </summary>
	public __VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
		Initialize();
		// v is assigned before the comparison, so it is stored even on the early return; JScript
		// loose equality with DBNull.Value is how a JScript null test is written here, and a match
		// skips the link below.
		if (Microsoft.JScript.Equality.JScriptEquals((me = (v)), (global::System.DBNull.Value))) return;
		// Links the variable back to this script object so the variable can reach its script
		// later.
		me.jscObject = this;
		return;
	}
	/// <summary>
	/// Entry point for running the rule. Its result is returnValue, which starts as null and is
	/// only refreshed from frame slot 14. The rule itself has no return statement, so the result
	/// stays whatever that slot holds.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override System.Object ValueFromScript (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
		// Slot order is a contract that the copy blocks below and every static helper depend on: 0
		// client, 1 sender, 2 call data, 3 to 11 the nine helper functions, 12 session, 13
		// arguments, 14 return value. The helpers read slots 0 and 2 by index, so reordering these
		// fields breaks them.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
			new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
			new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
			new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
			new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
			new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
			new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
			new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
			new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
			new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)
		}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// C# copies of the frame slots; they are pushed into the frame before each script call and
		// read back after it.
		Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
		object session, arguments, returnValue = null;


		// The try exists so that the frame pushed above is popped even when a server lookup or
		// assignment throws.
		try {
			// Script helper bound to EdvCodeLinked. It reads the variable named pvarlink, turns
			// its value into a string, appends psubvar, and runs the code found under that name.
			// For example, if variable "A" holds "B" and psubvar is ".X", it runs edvcode("B.X").
			edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Script helper bound to EdvVar. With a sender it indexes the sender by name; without
			// one it asks the server for the variable in the context of the current client and
			// call data.
			edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Script helper bound to EdvVarLinked, which performs a two-step lookup: the first
			// variable's value, as a string, names the variable that is returned.
			edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Script helper bound to EdvVarValue; it returns only the Value of the named variable,
			// not the variable itself.
			edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Script helper bound to EdvVarValueSerialized, which returns the serialized value
			// except when it is an array; in that case it returns null.
			edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Script helper bound to EdvVarName; it resolves the variable the same way as edvar
			// and returns only its Name.
			edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Script helper bound to EdvNew: it builds a Variable from source, and when newName is
			// given it clones that variable through the client under the new name. This is the
			// only helper that does not receive edvJSData.
			edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
			}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Script helper bound to EdvCode: when args is omitted the current call data is
			// reused; otherwise args is wrapped in a fresh EDVJSData, so the called code sees
			// different arguments.
			edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Script helper bound to EdvDebugPause. Unlike the other declarations it passes true
			// for the first boolean, and its method carries HasStackFrame, because the eval inside
			// it reads and writes its locals by name.
			edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_LOCAL_RESET_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("msg:108", typeof(object).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
			}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Late-bound member accessors, because the object returned by edvar is only known at run time;
// each one is pointed at a target object before it is read or written.
Microsoft.JScript.LateBinding Changing=new Microsoft.JScript.LateBinding("Changing");
Microsoft.JScript.LateBinding Value=new Microsoft.JScript.LateBinding("Value");
			// Session and arguments fall back to null when the client or the call data is a
			// JScript null.
			session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? edvClient.jsObject : null;
			arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.Arguments : null;
// ref2 and ref3 are the same LateBinding instance: ref3 is used to set the target object and ref2
// to read the member.
Microsoft.JScript.LateBinding ref2 = Changing;
Microsoft.JScript.LateBinding ref3 = Changing;
// Copies every local into the current frame before the script call, so the helper finds the
// current client and data in slots 0 and 2.
object[] scopeLocals1 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
scopeLocals1[0]=edvClient;
scopeLocals1[1]=edvSender;
scopeLocals1[2]=edvJSData;
scopeLocals1[3]=edvcodelinked;
scopeLocals1[4]=edvar;
scopeLocals1[5]=edvarlinked;
scopeLocals1[6]=edvarvalue;
scopeLocals1[7]=edvarvalueserialized;
scopeLocals1[8]=edvarname;
scopeLocals1[9]=edvnew;
scopeLocals1[10]=edvcode;
scopeLocals1[11]=edvDebugPause;
scopeLocals1[12]=session;
scopeLocals1[13]=arguments;
scopeLocals1[14]=returnValue;
// Calls edvar with only the name, leaving its sender parameter unset, so EdvVar takes the server
// lookup branch. The edvSender passed to this method is not forwarded.
object call1 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[]{ 
			".{VELDETEC}.SYSTEM.RELEASE.LOCAL.RESET" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Reads slots back after the call because a helper may have written them; only slots 0 to 2 and 12
// to 14 are restored, and the function slots 3 to 11 are not.
object[] scopeLocals2 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = ((EDV.EDVServer.Client)scopeLocals2[0]);
edvSender = ((EDV.EDVServer.Variable)scopeLocals2[1]);
edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals2[2]);
session = scopeLocals2[12];
arguments = scopeLocals2[13];
returnValue = scopeLocals2[14];
// Points the Changing accessor at the variable just fetched.
ref3.obj=Microsoft.JScript.Convert.ToObject(call1, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Converts Changing with JScript truthiness, so false, 0, null and undefined all skip
			// the assignment.
			if (Microsoft.JScript.Convert.ToBoolean(ref2.GetNonMissingValue(), true)) {
// ref4 and ref5 alias one accessor for Value; ref5 sets the target and ref4 performs the write.
Microsoft.JScript.LateBinding ref4 = Value;
Microsoft.JScript.LateBinding ref5 = Value;
// Same copy-in step as before the first lookup, now for the second edvar call.
object[] scopeLocals3 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
scopeLocals3[0]=edvClient;
scopeLocals3[1]=edvSender;
scopeLocals3[2]=edvJSData;
scopeLocals3[3]=edvcodelinked;
scopeLocals3[4]=edvar;
scopeLocals3[5]=edvarlinked;
scopeLocals3[6]=edvarvalue;
scopeLocals3[7]=edvarvalueserialized;
scopeLocals3[8]=edvarname;
scopeLocals3[9]=edvnew;
scopeLocals3[10]=edvcode;
scopeLocals3[11]=edvDebugPause;
scopeLocals3[12]=session;
scopeLocals3[13]=arguments;
scopeLocals3[14]=returnValue;
// Fetches the target variable of the assignment, again through the server lookup branch of EdvVar.
object call2 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[]{ 
				".{VELDETEC}.SYSTEM.RELEASE.LOCAL" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Restores the locals from the frame after the second call, in the same way as after the first.
object[] scopeLocals4 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
edvClient = ((EDV.EDVServer.Client)scopeLocals4[0]);
edvSender = ((EDV.EDVServer.Variable)scopeLocals4[1]);
edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals4[2]);
session = scopeLocals4[12];
arguments = scopeLocals4[13];
returnValue = scopeLocals4[14];
// Targets the second variable's Value member for the write below.
ref5.obj=Microsoft.JScript.Convert.ToObject(call2, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Writes 0 through the late-bound Value property of the second variable.
				ref4.SetValue(0);
			}
// Final copy into the frame, so the slots hold the last local values when the frame is popped.
object[] scopeLocals5 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
scopeLocals5[0]=edvClient;
scopeLocals5[1]=edvSender;
scopeLocals5[2]=edvJSData;
scopeLocals5[3]=edvcodelinked;
scopeLocals5[4]=edvar;
scopeLocals5[5]=edvarlinked;
scopeLocals5[6]=edvarvalue;
scopeLocals5[7]=edvarvalueserialized;
scopeLocals5[8]=edvarname;
scopeLocals5[9]=edvnew;
scopeLocals5[10]=edvcode;
scopeLocals5[11]=edvDebugPause;
scopeLocals5[12]=session;
scopeLocals5[13]=arguments;
scopeLocals5[14]=returnValue;

		} finally {
			((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
		}
		return returnValue;
	}
	/// <summary>
	/// Body of the edvcodelinked script function. It reads the client from slot 0 and the call data
	/// from slot 2 of the enclosing frame, which is found as the parent of the engine's top script
	/// object.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked (System.Object @this, Microsoft.JScript.Vsa.VsaEngine va, System.String pvarlink, System.String psubvar)
	{
		Microsoft.JScript.ScriptObject scope = va.ScriptObjectStackTop().GetParent();
		System.Object[] scopeLocals0 = ((Microsoft.JScript.StackFrame)scope).localVars;
		System.Object __rv;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)scopeLocals0[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals0[2]);
		scope.GetParent();
// ToString is invoked late-bound because Value has no static type. Convert.ToString then turns the
// result into the name prefix to which psubvar is appended.
Microsoft.JScript.LateBinding ref6=new Microsoft.JScript.LateBinding("ToString");
ref6.obj=(Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, va));
__rv = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(ref6.Call(new object[]{}, false, false, va), true) + psubvar), edvClient, edvJSData);
// Writes the client and call data back into the enclosing frame, matching the read at entry; every
// helper except EdvNew and EdvDebugPause ends with this same step.
Microsoft.JScript.ScriptObject scope1 = va.ScriptObjectStackTop().GetParent();
System.Object[] scopeLocals2 = ((Microsoft.JScript.StackFrame)scope1).localVars;
scopeLocals2[0]=edvClient;
scopeLocals2[2]=edvJSData;
scope1.GetParent();
return __rv;
	}
	/// <summary>
	/// Body of edvar; returns the variable interface rather than its value.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar (System.Object @this, Microsoft.JScript.Vsa.VsaEngine va, System.String varName, EDV.EDVServer.Variable edvSender)
	{
		Microsoft.JScript.ScriptObject scope = va.ScriptObjectStackTop().GetParent();
		System.Object[] scopeLocals0 = ((Microsoft.JScript.StackFrame)scope).localVars;
		EDV.EDVInterfaces.IVariable __rv;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)scopeLocals0[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals0[2]);
		scope.GetParent();
		// JScript equality with null also matches an omitted sender, which is how one-argument
		// calls from the rule reach the server branch.
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
			// With a sender, the name is resolved by indexing the sender, not by asking the
			// server.
			__rv = edvSender[varName];
		} else {
			__rv = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		Microsoft.JScript.ScriptObject scope1 = va.ScriptObjectStackTop().GetParent();
		System.Object[] scopeLocals2 = ((Microsoft.JScript.StackFrame)scope1).localVars;
		scopeLocals2[0]=edvClient;
		scopeLocals2[2]=edvJSData;
		scope1.GetParent();
		return __rv;
	}
	/// <summary>
	/// Body of edvarlinked. For example, if variable "P" holds the string "Q", the call returns the
	/// variable named "Q".
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked (System.Object @this, Microsoft.JScript.Vsa.VsaEngine va, System.String varLinkName)
	{
		Microsoft.JScript.ScriptObject scope = va.ScriptObjectStackTop().GetParent();
		System.Object[] scopeLocals0 = ((Microsoft.JScript.StackFrame)scope).localVars;
		EDV.EDVInterfaces.IVariable __rv;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)scopeLocals0[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals0[2]);
		scope.GetParent();
Microsoft.JScript.LateBinding ref7=new Microsoft.JScript.LateBinding("ToString");
ref7.obj=(Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, va));
// The second lookup uses the stringified value of the first variable as its name, with the same
// client and call data.
__rv = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ref7.Call(new object[]{}, false, false, va), true), edvClient, edvJSData);
Microsoft.JScript.ScriptObject scope1 = va.ScriptObjectStackTop().GetParent();
System.Object[] scopeLocals2 = ((Microsoft.JScript.StackFrame)scope1).localVars;
scopeLocals2[0]=edvClient;
scopeLocals2[2]=edvJSData;
scope1.GetParent();
return __rv;
	}
	/// <summary>
	/// Body of edvarvalue; it performs a single server lookup and returns the raw Value.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvVarValue (System.Object @this, Microsoft.JScript.Vsa.VsaEngine va, System.String varName)
	{
		Microsoft.JScript.ScriptObject scope = va.ScriptObjectStackTop().GetParent();
		System.Object[] scopeLocals0 = ((Microsoft.JScript.StackFrame)scope).localVars;
		System.Object __rv;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)scopeLocals0[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals0[2]);
		scope.GetParent();
__rv = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
Microsoft.JScript.ScriptObject scope1 = va.ScriptObjectStackTop().GetParent();
System.Object[] scopeLocals2 = ((Microsoft.JScript.StackFrame)scope1).localVars;
scopeLocals2[0]=edvClient;
scopeLocals2[2]=edvJSData;
scope1.GetParent();
return __rv;
	}
	/// <summary>
	/// Body of edvarvalueserialized; array results are replaced so that script callers never
	/// receive an array from it.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvVarValueSerialized (System.Object @this, Microsoft.JScript.Vsa.VsaEngine va, System.String varName)
	{
		Microsoft.JScript.ScriptObject scope = va.ScriptObjectStackTop().GetParent();
		System.Object[] scopeLocals0 = ((Microsoft.JScript.StackFrame)scope).localVars;
		System.Object __rv;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)scopeLocals0[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals0[2]);
		scope.GetParent();
// Two late-bound accessors evaluate value.GetType().IsArray; ref10 and ref11 alias ref9, one for
// setting the target and one for reading.
Microsoft.JScript.LateBinding ref8=new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding ref9=new Microsoft.JScript.LateBinding("IsArray");
		System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
Microsoft.JScript.LateBinding ref10 = ref9;
Microsoft.JScript.LateBinding ref11 = ref9;
ref8.obj=(Microsoft.JScript.Convert.ToObject(value, va));
ref11.obj=(Microsoft.JScript.Convert.ToObject(ref8.Call(new object[]{}, false, false, va), va));
		// An IsArray of true yields DBNull.Value, which is JScript null; any other result returns
		// the serialized value unchanged.
		__rv = (Microsoft.JScript.Convert.ToBoolean(ref10.GetNonMissingValue(), true)) ? global::System.DBNull.Value : value;
Microsoft.JScript.ScriptObject scope1 = va.ScriptObjectStackTop().GetParent();
System.Object[] scopeLocals2 = ((Microsoft.JScript.StackFrame)scope1).localVars;
scopeLocals2[0]=edvClient;
scopeLocals2[2]=edvJSData;
scope1.GetParent();
return __rv;
	}
	/// <summary>
	/// Body of edvarname; it resolves the variable like EdvVar and returns its Name string.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static System.String EdvVarName (System.Object @this, Microsoft.JScript.Vsa.VsaEngine va, System.String varName, EDV.EDVServer.Variable edvSender)
	{
		Microsoft.JScript.ScriptObject scope = va.ScriptObjectStackTop().GetParent();
		System.Object[] scopeLocals0 = ((Microsoft.JScript.StackFrame)scope).localVars;
		System.String __rv;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)scopeLocals0[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals0[2]);
		scope.GetParent();
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
			__rv = edvSender[varName].Name;
		} else {
			__rv = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		Microsoft.JScript.ScriptObject scope1 = va.ScriptObjectStackTop().GetParent();
		System.Object[] scopeLocals2 = ((Microsoft.JScript.StackFrame)scope1).localVars;
		scopeLocals2[0]=edvClient;
		scopeLocals2[2]=edvJSData;
		scope1.GetParent();
		return __rv;
	}
	/// <summary>
	/// Body of edvnew; it needs only the client, so it reads and restores only slot 0 of the
	/// enclosing frame.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew (System.Object @this, Microsoft.JScript.Vsa.VsaEngine va, System.Object source, System.String newName)
	{
		Microsoft.JScript.ScriptObject scope = va.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable __rv;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)scope).localVars[0]);
		scope.GetParent();
		// An omitted newName arrives as null and produces a plain Variable built from source; a
		// given name routes through the client's Clone of that variable.
		if (newName == null) {
			__rv = EDV.EDVServer.Variable.FromModel(source);
		} else {
			__rv = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		}
Microsoft.JScript.ScriptObject scope1 = va.ScriptObjectStackTop().GetParent();
System.Object[] scopeLocals2 = ((Microsoft.JScript.StackFrame)scope1).localVars;
scopeLocals2[0]=edvClient;
scope1.GetParent();
return __rv;
	}
	/// <summary>
	/// Body of edvcode; it forwards to the server's code runner with the current client.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvCode (System.Object @this, Microsoft.JScript.Vsa.VsaEngine va, System.Object pvar, System.Object args)
	{
		Microsoft.JScript.ScriptObject scope = va.ScriptObjectStackTop().GetParent();
		System.Object[] scopeLocals0 = ((Microsoft.JScript.StackFrame)scope).localVars;
		System.Object __rv;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)scopeLocals0[0]);
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals0[2]);
		scope.GetParent();
		// A null args reuses the caller's call data; any other value is wrapped, so the called
		// code gets its own arguments.
		__rv = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args == null) ? edvJSData : (new EDV.EDVServer.EDVJSData(args)));
Microsoft.JScript.ScriptObject scope1 = va.ScriptObjectStackTop().GetParent();
System.Object[] scopeLocals2 = ((Microsoft.JScript.StackFrame)scope1).localVars;
scopeLocals2[0]=edvClient;
scopeLocals2[2]=edvJSData;
scope1.GetParent();
return __rv;
	}
	/// <summary>
	/// Body of edvDebugPause. It loops while EDVDebug.Pause hands back a string to evaluate, and it
	/// stops when Pause returns null.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause (System.Object @this, Microsoft.JScript.Vsa.VsaEngine va, System.Int32 line, System.Object localValues, System.Object thisObject)
	{
		// msg and __rv mirror slots 4 and 5 of this function's own frame and are copied in and out
		// around each eval.
		System.Object msg = null;
		System.Object __rv = null;
		Microsoft.JScript.ScriptObject scope = va.ScriptObjectStackTop().GetParent();
		System.String toEval;
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scope).localVars[2]);
		scope.GetParent();
		// The debug id falls back to 0 when the call data is a JScript null, and a missing or null
		// thisObject falls back to @this. localValues carries the previous eval result back into
		// the next Pause call.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, (global::System.DBNull.Value))) ? 0 : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (global::System.DBNull.Value))) ? @this : thisObject)) != null)
			try {	Microsoft.JScript.ScriptObject scope1 = va.ScriptObjectStackTop().GetParent();
System.Object[] scopeLocals1 = ((Microsoft.JScript.StackFrame)scope1).localVars;
scopeLocals1[2]=edvJSData;
scope1.GetParent();
object[]scopeLocals2 = ((Microsoft.JScript.StackFrame)va.ScriptObjectStackTop()).localVars;
scopeLocals2[0]=line;
scopeLocals2[1]=localValues;
scopeLocals2[2]=thisObject;
scopeLocals2[3]=toEval;
scopeLocals2[4]=msg;
scopeLocals2[5]=__rv;
scopeLocals2[6]=edvJSData;
// Evaluates the text in this frame's scope; the evaluated code may assign to any of these locals.
object __jsRv=Microsoft.JScript.Eval.JScriptEvaluate(toEval, va);
// Reads the locals back after eval, since the evaluated text may have changed them; line is
// coerced back to Int32 and toEval back to a string.
Microsoft.JScript.ScriptObject scope2 = va.ScriptObjectStackTop().GetParent();
System.Object[] scopeLocals3 = ((Microsoft.JScript.StackFrame)scope2).localVars;
edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals3[2]);
scope2.GetParent();
System.Object[] scopeLocals4 = ((Microsoft.JScript.StackFrame)va.ScriptObjectStackTop()).localVars;
line = ((System.Int32)Microsoft.JScript.Convert.Coerce2(scopeLocals4[0], System.TypeCode.Int32, false));
localValues = scopeLocals4[1];
thisObject = scopeLocals4[2];
toEval = Microsoft.JScript.Convert.ToString(scopeLocals4[3], true);
msg = scopeLocals4[4];
__rv = scopeLocals4[5];
edvJSData = ((EDV.EDVServer.EDVJSData)scopeLocals4[6]);
// The eval result becomes localValues and is sent to the next Pause call. For example, if Pause
// returns "line", then the current line number is passed back.
localValues = __jsRv;
 } catch (System.Exception __jsCatchObject) {
// An exception from eval is turned into a JScript value and reported as the string "Error : "
// followed by the message, so the loop continues instead of failing.
msg = Microsoft.JScript.Try.JScriptExceptionValue(__jsCatchObject, va);
localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
			}

// After the loop ends, the final locals are written back into both frames, in the same way as
// before each eval.
Microsoft.JScript.ScriptObject scope3 = va.ScriptObjectStackTop().GetParent();
System.Object[] scopeLocals5 = ((Microsoft.JScript.StackFrame)scope3).localVars;
scopeLocals5[2]=edvJSData;
scope3.GetParent();
object[]scopeLocals6 = ((Microsoft.JScript.StackFrame)va.ScriptObjectStackTop()).localVars;
scopeLocals6[0]=line;
scopeLocals6[1]=localValues;
scopeLocals6[2]=thisObject;
scopeLocals6[3]=toEval;
scopeLocals6[4]=msg;
scopeLocals6[5]=__rv;
scopeLocals6[6]=edvJSData;
	}
}
}
