/*
 * Runs a script reaction for a server variable: it reads the `Value` of the STOP variable and,
 * when that converts to true, sets the `Value` of the PAUSE and PLAYING variables to false. The
 * constructor ties the instance to its `Variable`. `ValueFromScript` pushes a 15-slot stack frame,
 * declares eight script functions over the static helpers below, and makes every lookup through a
 * late-bound call to `edvar`. Each helper reads `edvClient` from slot 0 and `edvJSData` from slot
 * 2 of its caller's frame and writes them back, so that slot layout is state shared by all the
 * methods. The C# locals are copied into the frame before each script call and read back after it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using EDV;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using EDV.EDVInterfaces;
	
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	
	
	using Convert = Microsoft.JScript.Convert;
	
	/// <summary>
	/// Binds script code to a server `Variable`; `_edvjsc_source` holds the script text whose logic
	/// `ValueFromScript` carries out, and that text is kept only as data.
	/// </summary>
	[Serializable]
	public class __VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING : JSCVariable {	public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING.STOP\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PAUSE\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING\").Value = false;\r\n}\r\n";
	public const double _edvjsc_time = 1.8331867016680193e+21;
	public static int _edvjsc_line = 5873;
	/// <summary>
	/// The instance stays detached, with `me` left unset, when no `Variable` is given; otherwise
	/// the variable keeps a back-reference to this object through `jscObject`.
	/// </summary>
	public __VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING(EDV.EDVServer.Variable v, EDVServer.Client edvClient) {
		// Assigning and testing in one step means `jscObject` is never written on a null variable.
		if ((this.me = v) == null) return;
		this.me.jscObject = (JSCVariable) this;
		
	}

	/// <summary>
	/// Gets its result from frame slot 14, the "return value" slot. It carries that slot through
	/// every call but never assigns it itself, so the method returns whatever a callee left there,
	/// null when none did. The frame must be popped on every exit path, which the finally block
	/// ensures.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData) {
		// The engine owns the scope stack on which the frame below is pushed and from which every
		// helper reads its caller's slots.
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		// Slot order is a contract: the `locals[0..14]` writes below and the helpers' reads of
		// slots 0 and 2 rely on these exact indexes, so a slot added or moved here must be matched
		// in all of them.
		StackFrame.PushStackFrameForMethod(this,new JSLocalField [] {new JSLocalField("edvClient",typeof(EDVServer.Client).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("edvJSData",typeof(EDVServer.EDVJSData).TypeHandle,2),new JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),new JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),new JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),new JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),new JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),new JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),new JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),new JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),new JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),new JSLocalField("session",typeof(object).TypeHandle,12),new JSLocalField("arguments",typeof(object).TypeHandle,13),new JSLocalField("return value",typeof(object).TypeHandle,14)}, engine);
	// `msg60` mirrors frame slot 14 and is refreshed after each call, because a callee can change
	// that slot.
	Object session = null, arguments = null, msg60 = null;
	try {
	// Each declaration links a script-visible function name to the same-named static method of
	// this class, found through the type handle, and keeps its script source and local slot list.
	// The resulting function objects are stored in frame slots 3 to 11 so the script body can call
	// them by name.
	ScriptFunction msg38 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle,"edvcodelinked","edvcodelinked",new String[] { "pvarlink","psubvar" },new JSLocalField[] {new JSLocalField("pvarlink",typeof(string).TypeHandle,0),new JSLocalField("psubvar",typeof(string).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDVServer.EDVJSData).TypeHandle,4)}, false, false,
	"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
	ScriptFunction msg40 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle,"edvar","edvar",new String[] { "varName","edvSender" },new JSLocalField[] {new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("edvSender",typeof(EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDVServer.EDVJSData).TypeHandle,4)}, false, false,
	"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
	ScriptFunction msg42 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle,"edvarlinked","edvarlinked",new String[] { "varLinkName" },new JSLocalField[] {new JSLocalField("varLinkName",typeof(string).TypeHandle,0),new JSLocalField("return value",typeof(IVariable).TypeHandle,1),new JSLocalField("edvClient",typeof(EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDVServer.EDVJSData).TypeHandle,3)}, false, false,
	"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
	ScriptFunction msg44 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle,"edvarvalue","edvarvalue",new String[] { "varName" },new JSLocalField[] {new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("return value",typeof(object).TypeHandle,1),new JSLocalField("edvClient",typeof(EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDVServer.EDVJSData).TypeHandle,3)}, false, false,
	"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
	ScriptFunction msg46 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle,"edvarvalueserialized","edvarvalueserialized",new String[] { "varName" },new JSLocalField[] {new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("value",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDVServer.EDVJSData).TypeHandle,4)}, false, false,
	"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
	ScriptFunction msg48 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle,"edvarname","edvarname",new String[] { "varName","edvSender" },new JSLocalField[] {new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("edvSender",typeof(EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(string).TypeHandle,2),new JSLocalField("edvClient",typeof(EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDVServer.EDVJSData).TypeHandle,4)}, false, false,
	"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
	ScriptFunction msg50 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle,"edvnew","edvnew",new String[] { "source","newName" },new JSLocalField[] {new JSLocalField("source",typeof(object).TypeHandle,0),new JSLocalField("newName",typeof(string).TypeHandle,1),new JSLocalField("return value",typeof(IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDVServer.Client).TypeHandle,3)}, false, false,
	"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
	ScriptFunction msg52 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle,"edvcode","edvcode",new String[] { "pvar","args" },new JSLocalField[] {new JSLocalField("pvar",typeof(object).TypeHandle,0),new JSLocalField("args",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDVServer.EDVJSData).TypeHandle,4)}, false, false,
	"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
	// Unlike the other helpers, `edvDebugPause` declares its own locals (`toEval`, a temporary and
	// `edvJSData`), because it pushes a frame of its own in which evaluated text can read and
	// assign them.
	ScriptFunction msg54 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_TASKS_PLAYING_STOP_ONCHANGING).TypeHandle,"edvDebugPause","edvDebugPause",new String[] { "line","localValues","thisObject" },new JSLocalField[] {new JSLocalField("line",typeof(int).TypeHandle,0),new JSLocalField("localValues",typeof(object).TypeHandle,1),new JSLocalField("thisObject",typeof(object).TypeHandle,2),new JSLocalField("toEval",typeof(string).TypeHandle,3),new JSLocalField("msg:77",typeof(object).TypeHandle,4),new JSLocalField("return value",typeof(object).TypeHandle,5),new JSLocalField("edvJSData",typeof(EDVServer.EDVJSData).TypeHandle,6)}, true, false,
	"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
	  // One late binder per variable (STOP, PAUSE and PLAYING). Each resolves the `Value` member
	  // at run time on whatever object `edvar` returns, so any `IVariable` implementation works
	  // here.
	  LateBinding msg58 = new LateBinding("Value");
	  LateBinding msg78 = new LateBinding("Value");
	  LateBinding msg98 = new LateBinding("Value");
	  // With no client, `session` is null rather than an error; likewise `arguments` is null when
	  // no script data was passed.
	  session = edvClient != null ? edvClient.jsObject : null;
		arguments = edvJSData != null ? edvJSData.Arguments : null;
	  // Publishes the current C# values into the frame before the call, so a script function that
	  // reads its caller's slots sees them.
	  Object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
	  locals[0] = edvClient;
	  locals[1] = edvSender;
	  locals[2] = edvJSData;
	  locals[3] = msg38;
	  locals[4] = msg40;
	  locals[5] = msg42;
	  locals[6] = msg44;
	  locals[7] = msg46;
	  locals[8] = msg48;
	  locals[9] = msg50;
	  locals[10] = msg52;
	  locals[11] = msg54;
	  locals[12] = session;
	  locals[13] = arguments;
	  locals[14] = msg60;
	  // Looks up the STOP variable by path. Only the path is passed and `edvSender` is left out,
	  // so `edvar` takes its server-lookup branch with the client and data from slots 0 and 2.
	  Object msg59 = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),msg40,new Object [] {".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING.STOP"},false,false,engine);
	  // Reads the frame back because the callee may have rewritten slots; the helpers, for one,
	  // write slots 0 and 2 back before returning.
	  locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
	  edvClient = (EDVServer.Client)locals[0];
	  edvSender = (EDV.EDVServer.Variable)locals[1];
	  edvJSData = (EDVServer.EDVJSData)locals[2];
	  session = locals[12];
	  arguments = locals[13];
	  msg60 = locals[14];
	  // Wraps the lookup result as a script object so the late binder can read `Value` from it,
	  // whatever its runtime type.
	  msg58.obj = Convert.ToObject(msg59, engine);
	  // Uses script truthiness. A `Value` of 0, "", null or false skips the block, while 1 or the
	  // non-empty string "false" enters it and clears PAUSE and PLAYING.
	  if(Convert.ToBoolean(msg58.GetNonMissingValue(),true)) {
	  // The frame is synced again before each lookup, for the same reason as before the first one.
	  locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
	  locals[0] = edvClient;
	  locals[1] = edvSender;
	  locals[2] = edvJSData;
	  locals[3] = msg38;
	  locals[4] = msg40;
	  locals[5] = msg42;
	  locals[6] = msg44;
	  locals[7] = msg46;
	  locals[8] = msg48;
	  locals[9] = msg50;
	  locals[10] = msg52;
	  locals[11] = msg54;
	  locals[12] = session;
	  locals[13] = arguments;
	  locals[14] = msg60;
	  // Looks up PAUSE, the left-hand target of the chained assignment.
	  Object msg79 = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),msg40,new Object [] {".{VELDETEC}.GLOBAL.FTP.TASKS.PAUSE"},false,false,engine);
	  locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
	  edvClient = (EDVServer.Client)locals[0];
	  edvSender = (EDV.EDVServer.Variable)locals[1];
	  edvJSData = (EDVServer.EDVJSData)locals[2];
	  session = locals[12];
	  arguments = locals[13];
	  msg60 = locals[14];
	  // The PAUSE binder is armed now but written only after PLAYING.
	  msg78.obj = Convert.ToObject(msg79, engine);
	  locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
	  locals[0] = edvClient;
	  locals[1] = edvSender;
	  locals[2] = edvJSData;
	  locals[3] = msg38;
	  locals[4] = msg40;
	  locals[5] = msg42;
	  locals[6] = msg44;
	  locals[7] = msg46;
	  locals[8] = msg48;
	  locals[9] = msg50;
	  locals[10] = msg52;
	  locals[11] = msg54;
	  locals[12] = session;
	  locals[13] = arguments;
	  locals[14] = msg60;
	  // Looks up PLAYING, the inner target of the chained assignment.
	  Object msg99 = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),msg40,new Object [] {".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING"},false,false,engine);
	  locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
	  edvClient = (EDVServer.Client)locals[0];
	  edvSender = (EDV.EDVServer.Variable)locals[1];
	  edvJSData = (EDVServer.EDVJSData)locals[2];
	  session = locals[12];
	  arguments = locals[13];
	  msg60 = locals[14];
	  // Both binders now point at their variables, and the two writes below assign through them.
	  msg98.obj = Convert.ToObject(msg99, engine);
	  // PLAYING is cleared before PAUSE, following the right-to-left evaluation of `PAUSE =
	  // PLAYING = false`. If the first write throws, PAUSE stays unchanged.
	  msg98.SetValue(false);
	  msg78.SetValue(false);
	  }
	  // A final sync leaves the frame matching the C# locals on both paths, whether or not the
	  // block ran.
	  locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
	  locals[0] = edvClient;
	  locals[1] = edvSender;
	  locals[2] = edvJSData;
	  locals[3] = msg38;
	  locals[4] = msg40;
	  locals[5] = msg42;
	  locals[6] = msg44;
	  locals[7] = msg46;
	  locals[8] = msg48;
	  locals[9] = msg50;
	  locals[10] = msg52;
	  locals[11] = msg54;
	  locals[12] = session;
	  locals[13] = arguments;
	  locals[14] = msg60;
	  } finally {
	  // Popping in `finally` removes this frame even when a lookup or `SetValue` throws. Without
	  // it the frame would stay on the engine stack, and later calls to `ScriptObjectStackTop`
	  // would see it.
	  engine.PopScriptObject();
	 }
	// Returns slot 14 as read back after the last call.
	return msg60;
	}

	/// <summary>
	/// Runs the code of a variable whose path is built from another variable's value. It takes the
	/// `Value` of `pvarlink`, turns it into text with a late-bound `ToString` and appends
	/// `psubvar`. For example, a `Value` of "A.B" with `psubvar` ".C" runs the code for "A.B.C"
	/// under the caller's client and data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvcodelinked(Object This, VsaEngine ENGINE, string pvarlink, string psubvar) {
		// The caller is the frame just below the top one; slot 0 holds the client and slot 2 the
		// script data.
		ScriptObject paren38 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] locals38 = ((StackFrame) paren38).localVars;
		Object msg38;
		EDVServer.Client edvClient = (EDVServer.Client)locals38[0];
		EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals38[2];
		paren38.GetParent();
		{
		// A late-bound `ToString` works for any value type; `Convert.ToString` then gives a plain
		// string for the concatenation.
		LateBinding msg39 = new LateBinding("ToString");
		msg39.obj = Convert.ToObject(EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value, ENGINE);
		msg38 = EDVServer.edvServer.edvcode(Convert.ToString(msg39.Call(new Object [] {},false,false,ENGINE),true) + psubvar,edvClient,edvJSData);
		}
		// Writes the client and data back to the caller's slots so the caller's read-back after
		// this call finds them unchanged.
		ScriptObject __closCallEr38 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] __locals38 = ((StackFrame) __closCallEr38).localVars;
		__locals38[0] = edvClient;
		__locals38[2] = edvJSData;
		__closCallEr38.GetParent();
		return msg38;

	}

	/// <summary>
	/// Resolves a name to a variable. With a sender, the name is used as an index on that sender;
	/// without one, it is a server-wide lookup under the caller's client and data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvar(Object This, VsaEngine ENGINE, string varName, EDV.EDVServer.Variable edvSender) {
		ScriptObject paren40 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] locals40 = ((StackFrame) paren40).localVars;
		EDV.EDVInterfaces.IVariable msg40;
		EDVServer.Client edvClient = (EDVServer.Client)locals40[0];
		EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals40[2];
		paren40.GetParent();
		{
		// A non-null sender takes precedence, so the same name can resolve to a different variable
		// than the server-wide lookup gives.
		if (edvSender != null) {
		msg40 = edvSender[varName];
		} else {
		msg40 = EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
		}
		}
		// The same write-back to the caller's slots 0 and 2 as in every helper.
		ScriptObject __closCallEr40 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] __locals40 = ((StackFrame) __closCallEr40).localVars;
		__locals40[0] = edvClient;
		__locals40[2] = edvJSData;
		__closCallEr40.GetParent();
		return msg40;

	}

	/// <summary>
	/// Follows one level of indirection: it reads the `Value` of `varLinkName` as a path and
	/// returns the variable at that path. For example, a link variable holding "X.Y" yields
	/// variable X.Y.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvarlinked(Object This, VsaEngine ENGINE, string varLinkName) {
		ScriptObject paren42 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] locals42 = ((StackFrame) paren42).localVars;
		EDV.EDVInterfaces.IVariable msg42;
		EDVServer.Client edvClient = (EDVServer.Client)locals42[0];
		EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals42[2];
		paren42.GetParent();
		{
		// `Value` can be of any type, so it is turned into a string through late binding before
		// being used as a path.
		LateBinding msg43 = new LateBinding("ToString");
		msg43.obj = Convert.ToObject(EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value, ENGINE);
		msg42 = EDVServer.edvServer.edvar(Convert.ToString(msg43.Call(new Object [] {},false,false,ENGINE),true),edvClient,edvJSData);
		}
		// Restores the caller's slots after the two lookups.
		ScriptObject __closCallEr42 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] __locals42 = ((StackFrame) __closCallEr42).localVars;
		__locals42[0] = edvClient;
		__locals42[2] = edvJSData;
		__closCallEr42.GetParent();
		return msg42;

	}

	/// <summary>
	/// A shortcut for the `Value` of a server-wide lookup; unlike `edvar`, it takes no sender.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvarvalue(Object This, VsaEngine ENGINE, string varName) {
		ScriptObject paren44 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] locals44 = ((StackFrame) paren44).localVars;
		Object msg44;
		EDVServer.Client edvClient = (EDVServer.Client)locals44[0];
		EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals44[2];
		paren44.GetParent();
		{
		// The lookup result is dereferenced at once, so this helper has no branch for a lookup
		// that yields no variable.
		msg44 = EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
		}
		// Writes the client and data back to the caller's frame.
		ScriptObject __closCallEr44 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] __locals44 = ((StackFrame) __closCallEr44).localVars;
		__locals44[0] = edvClient;
		__locals44[2] = edvJSData;
		__closCallEr44.GetParent();
		return msg44;

	}

	/// <summary>
	/// Returns a variable's serialized value, except that any array-typed result is replaced by
	/// script null. For example, a `byte[]` comes back as null, while a string or number comes back
	/// unchanged.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvarvalueserialized(Object This, VsaEngine ENGINE, string varName) {
		ScriptObject paren46 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] locals46 = ((StackFrame) paren46).localVars;
		Object value, msg46;
		EDVServer.Client edvClient = (EDVServer.Client)locals46[0];
		EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals46[2];
		paren46.GetParent();
		{
		// `GetType` and `IsArray` are both reached through late binding, on the runtime type of
		// the serialized value.
		LateBinding msg47 = new LateBinding("GetType");
		LateBinding msg49 = new LateBinding("IsArray");
		value = EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
		msg47.obj = Convert.ToObject(value, ENGINE);
		msg49.obj = Convert.ToObject(msg47.Call(new Object [] {},false,false,ENGINE), ENGINE);
		// `DBNull.Value` is how this code represents the script's `null`.
		if(Convert.ToBoolean(msg49.GetNonMissingValue(),true)) msg46 = System.DBNull.Value; else msg46 = value;
		}
		// Writes the caller's slots back before returning.
		ScriptObject __closCallEr46 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] __locals46 = ((StackFrame) __closCallEr46).localVars;
		__locals46[0] = edvClient;
		__locals46[2] = edvJSData;
		__closCallEr46.GetParent();
		return msg46;

	}

	/// <summary>
	/// Returns the `Name` of the resolved variable, choosing sender indexing or server lookup
	/// exactly as `edvar` does.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string edvarname(Object This, VsaEngine ENGINE, string varName, EDV.EDVServer.Variable edvSender) {
		ScriptObject paren48 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] locals48 = ((StackFrame) paren48).localVars;
		string msg48;
		EDVServer.Client edvClient = (EDVServer.Client)locals48[0];
		EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals48[2];
		paren48.GetParent();
		{
		if (edvSender != null) {
		// Sender indexing is used when a sender is given, so the name reported is that of the
		// sender's child.
		msg48 = edvSender[varName].Name;
		} else {
		msg48 = EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
		}
		}
		// Writes the caller's slots back before returning.
		ScriptObject __closCallEr48 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] __locals48 = ((StackFrame) __closCallEr48).localVars;
		__locals48[0] = edvClient;
		__locals48[2] = edvJSData;
		__closCallEr48.GetParent();
		return msg48;

	}

	/// <summary>
	/// Builds a variable from a model object. Without a new name it returns
	/// `Variable.FromModel(source)` directly; with a name it asks the caller's client to clone that
	/// variable under the name. Only slot 0 is read, since the script data is not needed.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvnew(Object This, VsaEngine ENGINE, object source, string newName) {
		ScriptObject paren50 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] locals50 = ((StackFrame) paren50).localVars;
		EDV.EDVInterfaces.IVariable msg50;
		EDVServer.Client edvClient = (EDVServer.Client)locals50[0];
		paren50.GetParent();
		{
		if (newName == null) {
		msg50 = EDVServer.Variable.FromModel(source);
		} else {
		// The cast to `IVariable` matches the parameter type that `Clone` takes.
		msg50 = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDVServer.Variable.FromModel(source),newName);
		}
		}
		// Only slot 0 is written back, because slot 2 was never read.
		ScriptObject __closCallEr50 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] __locals50 = ((StackFrame) __closCallEr50).localVars;
		__locals50[0] = edvClient;
		__closCallEr50.GetParent();
		return msg50;

	}

	/// <summary>
	/// Runs a variable's code. When `args` is given, it is wrapped in a new `EDVJSData`; otherwise
	/// the caller's script data is passed through unchanged.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvcode(Object This, VsaEngine ENGINE, object pvar, object args) {
		ScriptObject paren52 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] locals52 = ((StackFrame) paren52).localVars;
		Object msg52;
		EDVServer.Client edvClient = (EDVServer.Client)locals52[0];
		EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals52[2];
		paren52.GetParent();
		{
		// Passing the caller's `edvJSData` when there are no `args` lets nested code see the same
		// arguments and debug id.
		msg52 = EDVServer.edvServer.edvcode(pvar,edvClient,args != null ? new EDVServer.EDVJSData(args) : edvJSData);
		}
		// Writes the caller's slots back before returning.
		ScriptObject __closCallEr52 = ENGINE.ScriptObjectStackTop().GetParent();
		Object[] __locals52 = ((StackFrame) __closCallEr52).localVars;
		__locals52[0] = edvClient;
		__locals52[2] = edvJSData;
		__closCallEr52.GetParent();
		return msg52;

	}

	/// <summary>
	/// Waits in a debug pause loop. Each call to `EDVDebug.Pause` gets the debug id, the line, the
	/// current `localValues` and a this-object; a non-null string it returns is evaluated, and the
	/// result becomes `localValues` for the next call. The loop ends only when `Pause` returns
	/// null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(Object This, VsaEngine ENGINE, int line, object localValues, object thisObject) {
		Object msg77 = null, msg55 = null;
		ScriptObject closure54 = ENGINE.ScriptObjectStackTop().GetParent();
		String toEval;
		EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)((StackFrame) closure54).localVars[2];
		closure54.GetParent();
		// The debug id is 0 when there is no script data. `thisObject` is used unless it is null
		// or `DBNull`, in which case the caller's `This` is passed.
		while((toEval = EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L,line,localValues,!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : This)) != null) {
		try {
			// Pushes `edvJSData` into the caller's slot 2 so evaluated text that reaches the outer
			// frame sees the current data.
			ScriptObject __closCallEr55 = ENGINE.ScriptObjectStackTop().GetParent();
			(((StackFrame) __closCallEr55)).localVars[2] = edvJSData;
			__closCallEr55.GetParent();
			(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[0] = line;
			(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[1] = localValues;
			(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[2] = thisObject;
			(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[3] = toEval;
			(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[4] = msg55;
			(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[5] = msg77;
			(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[6] = edvJSData;
			// Evaluates the text inside this function's own frame, so it can read and assign
			// `line`, `localValues`, `thisObject` and the other slots written just above.
			Object msg79 = Eval.JScriptEvaluate(toEval,ENGINE);
			ScriptObject __closCallEr54 = ENGINE.ScriptObjectStackTop().GetParent();
			edvJSData = (EDVServer.EDVJSData)((StackFrame) __closCallEr54).localVars[2];
			__closCallEr54.GetParent();
			// Evaluated text may have stored any value in slot 0, so the value is coerced back to
			// an `int`.
			line = Convert.ToInt32(Convert.Coerce2((((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[0],System.TypeCode.Int32,false));
			localValues = (((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[1];
			thisObject = (((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[2];
			toEval = Convert.ToString((((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[3],true);
			msg55 = (((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[4];
			msg77 = (((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[5];
			edvJSData = (EDVServer.EDVJSData)(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[6];
			// The evaluation result overrides whatever the text assigned to `localValues`, so the
			// next `Pause` call receives that result.
			localValues = msg79;
		}
		catch(Exception msg80) {
		// Turns the caught exception into its script-visible value, so that a failed evaluation
		// reaches the next `Pause` call as text starting with "Error : ".
		msg55 = Try.JScriptExceptionValue(msg80,ENGINE);
		localValues = "Error : " + Convert.ToString(msg55,true);
		}
		}
		{
		// On loop exit, the final values are written back to the caller's slot 2 and to this
		// frame's slots.
		ScriptObject __closCallEr56 = ENGINE.ScriptObjectStackTop().GetParent();
		(((StackFrame) __closCallEr56)).localVars[2] = edvJSData;
		__closCallEr56.GetParent();
		(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[0] = line;
		(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[1] = localValues;
		(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[2] = thisObject;
		(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[3] = toEval;
		(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[4] = msg55;
		(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[5] = msg77;
		(((StackFrame) ENGINE.ScriptObjectStackTop())).localVars[6] = edvJSData;
		}
	}

}
}
