/*
 * Runs a JScript change handler: when the backup flag variable reports that it is changing, the
 * current save file is copied into the backup directory under a timestamped name. ValueFromScript
 * pushes a JScript stack frame of eighteen named slots, builds nine script functions bound to the
 * static Edv* methods, and then carries out the handler's steps, fetching each server variable by
 * calling edvar through CallScriptFunction. That frame is the shared state. SaveLocals copies the
 * C# locals into it before each script call, the static helpers read edvClient and edvJSData from
 * slots 0 and 2 of the frame under the engine's stack top and write them back, and LoadLocals
 * copies the slots out again afterwards. The frame is popped in a finally block, so it is removed
 * even when a lookup or the file copy throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
  using System;
  using System.IO;
  using Microsoft.JScript;
  using Microsoft.JScript.Vsa;
  using EDV;
  using EDV.EDVServer;
  using EDV.EDVInterfaces;


/// <summary>
/// Script-backed variable whose ValueFromScript carries out the handler text held in
/// _edvjsc_source; the constructor attaches each instance to the server variable it belongs to.
/// </summary>
[Serializable()]
public class __VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING : JSCVariable {

  /// <summary>
  /// Handler text in JScript. ValueFromScript performs the same checks in the same order, so a
  /// change here needs the matching change there, and the reverse. The doubled backslash inside the
  /// verbatim string becomes a single escaped backslash in the script, which separates the
  /// directory from the file name.
  /// </summary>
  public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.BACKUP"").Changing)
{	
	var lsFileSrc : String = edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"").Value;
	if (lsFileSrc != """" && File.Exists(lsFileSrc)){
		var lsDir : String = edvar("".{SYS}.PATH.BACKUP"").Value;
		if (Directory.Exists(lsDir) && lsFileSrc != """" && File.Exists(lsFileSrc)){
			var lsFileDest : String = String.Format(""{0}\\{1}.{2}.edvars"", lsDir, Path.GetFileNameWithoutExtension(lsFileSrc), DateTime.Now.ToString(""yyMMdd.HHmmss.fff""));
			edvInfo = ""Copie de sauvegarde dans "" + lsFileDest;
			File.Copy(lsFileSrc, lsFileDest);
		}
	}
}
";
	public const double _edvjsc_time = 1.8331867016683234E+21;
  public static int _edvjsc_line = 38400;

  /// <summary>
  /// Indexes into the frame's local slots. They must match the JSLocalField indexes 14 to 17 pushed
  /// in ValueFromScript and the positions in the locals array built there; moving any of them
  /// without the others makes SaveLocals and LoadLocals read and write the wrong slots.
  /// </summary>
  private const int LsFileSrcSlot = 14;
  private const int LsDirSlot = 15;
  private const int LsFileDestSlot = 16;
  private const int ReturnValueSlot = 17;


  private void InitializeVariables() {
    
  }


  /// <summary>
  /// Assigns v to the inherited me field inside the comparison. When v is JScript-equal to
  /// DBNull.Value the constructor returns without linking; otherwise the variable's jscObject is
  /// set to this instance, so the variable refers back to its handler object.
  /// </summary>
  public __VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
    InitializeVariables();

	
	// Affectation of JS Applicatif object.
	if (Microsoft.JScript.Equality.JScriptEquals((object) (me = v), (object) System.DBNull.Value)) return;
	me.jscObject = this;
  }

/// <summary>
/// Backs the script function edvcodelinked. It looks up the variable named pvarlink, turns its
/// Value into a string with a late-bound ToString call, appends psubvar and hands the joined name
/// to edvServer.edvcode. For example, a linked value of A.B with psubvar .C runs the code named
/// A.B.C. The client and data come from slots 0 and 2 of the parent of the engine's stack top,
/// which is the frame ValueFromScript pushed.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
  ScriptObject parent;
  EDV.EDVServer.Client edvClient;
  EDV.EDVServer.EDVJSData edvJSData;
  LateBinding toStringCall;
  object result;
	
	parent = v.ScriptObjectStackTop().GetParent();
	edvClient = (EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[0];
	edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[2];
	parent.GetParent();

	toStringCall = new LateBinding("ToString");
	toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
	result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);

	// Writes the client and data read on entry back into the frame slots. Whatever the nested
	// server call left there is replaced by the caller's values before control returns to script,
	// which is the same pattern every helper below follows.
	parent = v.ScriptObjectStackTop().GetParent();
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[0] = edvClient;
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[2] = edvJSData;
	parent.GetParent();
    return result;
}

/// <summary>
/// Backs edvar, the lookup that ValueFromScript uses for every server variable it reads. When
/// edvSender is not JScript-equal to null, the name is resolved through the sender's indexer.
/// Otherwise it goes to edvServer.edvar with the frame's client and data.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
  ScriptObject parent;
  EDV.EDVServer.Client edvClient;
  EDV.EDVServer.EDVJSData edvJSData;
  EDV.EDVInterfaces.IVariable result;
	
	parent = v.ScriptObjectStackTop().GetParent();
	edvClient = (EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[0];
	edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[2];
	parent.GetParent();

	if (!Microsoft.JScript.Equality.JScriptEquals((object) edvSender, (object) null)) result = edvSender[varName];
	else result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);

	parent = v.ScriptObjectStackTop().GetParent();
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[0] = edvClient;
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[2] = edvJSData;
	parent.GetParent();
    return result;
}

/// <summary>
/// Backs edvarlinked, a two-step lookup: the variable named varLinkName holds, as its Value, the
/// name of another variable, and that second variable is returned. For example, if X holds the text
/// Y.Z, then edvarlinked("X") returns the variable Y.Z.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
  ScriptObject parent;
  EDV.EDVServer.Client edvClient;
  EDV.EDVServer.EDVJSData edvJSData;
  LateBinding toStringCall;
  EDV.EDVInterfaces.IVariable result;
	
	parent = v.ScriptObjectStackTop().GetParent();
	edvClient = (EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[0];
	edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[2];
	parent.GetParent();

	toStringCall = new LateBinding("ToString");
	toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
	result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);

	parent = v.ScriptObjectStackTop().GetParent();
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[0] = edvClient;
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[2] = edvJSData;
	parent.GetParent();
    return result;
}

/// <summary>
/// Backs edvarvalue by returning the Value of the named variable straight from edvServer.edvar.
/// Unlike edvar, it has no sender parameter, so lookups always go through the server with the
/// frame's client and data.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
  ScriptObject parent;
  EDV.EDVServer.Client edvClient;
  EDV.EDVServer.EDVJSData edvJSData;
  object result;
	
	parent = v.ScriptObjectStackTop().GetParent();
	edvClient = (EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[0];
	edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[2];
	parent.GetParent();

	result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

	parent = v.ScriptObjectStackTop().GetParent();
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[0] = edvClient;
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[2] = edvJSData;
	parent.GetParent();
    return result;
}

/// <summary>
/// Backs edvarvalueserialized. It reads the variable's ValueSerialized and checks the late-bound
/// GetType().IsArray on it; any array yields DBNull.Value, which is the script's null, and any
/// other value is returned unchanged. For example, a byte array gives DBNull.Value and a string is
/// returned as is.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
  ScriptObject parent;
  EDV.EDVServer.Client edvClient;
  EDV.EDVServer.EDVJSData edvJSData;
  LateBinding getTypeCall, isArrayMember;
  object value, result;
  
	parent = v.ScriptObjectStackTop().GetParent();
	edvClient = (EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[0];
	edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[2];
	parent.GetParent();

	getTypeCall = new LateBinding("GetType");
	isArrayMember = new LateBinding("IsArray");
	value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
	getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
	isArrayMember.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
	// GetNonMissingValue reads the IsArray property from the Type object returned by the GetType
	// call, and JScript boolean conversion then picks the branch.
	if (Microsoft.JScript.Convert.ToBoolean(isArrayMember.GetNonMissingValue(), true)) result = System.DBNull.Value;
	else result = value;

	parent = v.ScriptObjectStackTop().GetParent();
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[0] = edvClient;
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[2] = edvJSData;
	parent.GetParent();
  return result;
}

/// <summary>
/// Backs edvarname: it returns the Name of the variable found the same way edvar finds it, through
/// the sender's indexer when a sender is given and through the server otherwise.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string EdvVarName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
  ScriptObject parent;
  EDV.EDVServer.Client edvClient;
  EDV.EDVServer.EDVJSData edvJSData;
  string result;
	
	parent = v.ScriptObjectStackTop().GetParent();
	edvClient = (EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[0];
	edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[2];
	parent.GetParent();

	if (!Microsoft.JScript.Equality.JScriptEquals((object) edvSender, (object) null)) result = edvSender[varName].Name;
	else result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;

	parent = v.ScriptObjectStackTop().GetParent();
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[0] = edvClient;
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[2] = edvJSData;
	parent.GetParent();
    return result;
}

/// <summary>
/// Backs edvnew. When newName is null, the variable built by Variable.FromModel from source is
/// returned as is. Otherwise the client clones that variable under newName. Only the client in slot
/// 0 is read and restored, because no data object is involved.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
  ScriptObject parent;
  EDV.EDVServer.Client edvClient;
  EDV.EDVInterfaces.IVariable result;
	
	parent = v.ScriptObjectStackTop().GetParent();
	edvClient = (EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[0];
	parent.GetParent();

	if ((object) newName == null) result = EDV.EDVServer.Variable.FromModel(source);
	else result = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);

	parent = v.ScriptObjectStackTop().GetParent();
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[0] = edvClient;
	parent.GetParent();
    return result;
}

/// <summary>
/// Backs edvcode. With args null, the caller's EDVJSData is shared with the code being run;
/// otherwise a new EDVJSData is built from args. For example, edvcode("X") sees the caller's
/// arguments, while edvcode("X", a) sees only a. Either way, the caller's original data is written
/// back afterwards.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
  ScriptObject parent;
  EDV.EDVServer.Client edvClient;
  EDV.EDVServer.EDVJSData edvJSData;
  object result;
	
	parent = v.ScriptObjectStackTop().GetParent();
	edvClient = (EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[0];
	edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[2];
	parent.GetParent();

	result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));

	parent = v.ScriptObjectStackTop().GetParent();
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[0] = edvClient;
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[2] = edvJSData;
	parent.GetParent();
    return result;
}

/// <summary>
/// Backs edvDebugPause, a loop of pauses. Each call to EDVDebug.Pause may return text to evaluate.
/// That text runs in the engine, its result becomes the localValues shown at the next pause, and
/// the loop ends when Pause returns null.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
  object msg = null, returnValue = null;
  string toEval;
  ScriptObject parent;
  object[] locals;
  object evaluated;
  EDV.EDVServer.EDVJSData edvJSData;
	parent = v.ScriptObjectStackTop().GetParent();
	edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[2];
	parent.GetParent();

	// The debug id falls back to 0 when edvJSData is JScript-equal to DBNull.Value. The object
	// shown at the pause is thisObject unless that is null or DBNull.Value, in which case
	// scriptThis is used.
	while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object) edvJSData, (object) System.DBNull.Value) ? edvJSData.edvDebugId : (long) 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object) null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object) System.DBNull.Value)) ? thisObject : scriptThis)) != null)
	try {
		// Before evaluating, the data goes into the parent's slot 2 and this function's seven
		// locals go into slots 0 to 6 of the engine's top frame. This lets the evaluated text read
		// and assign line, localValues, thisObject, toEval, msg and the data by name.
		parent = v.ScriptObjectStackTop().GetParent();
		(((Microsoft.JScript.StackFrame) (object) parent)).localVars[2] = edvJSData;
		parent.GetParent();
		locals = (((Microsoft.JScript.StackFrame) (object) v.ScriptObjectStackTop())).localVars;
		locals[0] = line;
		locals[1] = localValues;
		locals[2] = thisObject;
		locals[3] = toEval;
		locals[4] = msg;
		locals[5] = returnValue;
		locals[6] = edvJSData;
		// JScriptEvaluate runs the text against the engine's current scope, so the evaluated text
		// sees the frame slots that were just filled.
		evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
		// The slots are read back after the evaluation so that assignments made by the evaluated
		// text take effect here. The line slot is coerced to Int32, and the strings go through
		// JScript string conversion.
		parent = v.ScriptObjectStackTop().GetParent();
		edvJSData = (EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (object) parent)).localVars[2];
		parent.GetParent();
		locals = (((Microsoft.JScript.StackFrame) (object) v.ScriptObjectStackTop())).localVars;
		line = (int) Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
		localValues = locals[1];
		thisObject = locals[2];
		toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
		msg = locals[4];
		returnValue = locals[5];
		edvJSData = (EDV.EDVServer.EDVJSData) locals[6];
		// The evaluation result overrides whatever was reloaded into localValues, so the next
		// pause displays the result.
		localValues = evaluated;
	} 
	catch(System.Exception _edvjsc_ex) {
		// JScriptExceptionValue turns the exception into a script value. localValues then becomes
		// "Error : " followed by its text, and the loop goes on to the next pause instead of
		// ending.
		msg = Microsoft.JScript.Try.JScriptExceptionValue(_edvjsc_ex, v);
		localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
	}

	// Once Pause returns null, the final values are stored into the frame slots one last time
	// before control returns to script.
	parent = v.ScriptObjectStackTop().GetParent();
	(((Microsoft.JScript.StackFrame) (object) parent)).localVars[2] = edvJSData;
	parent.GetParent();
	locals = (((Microsoft.JScript.StackFrame) (object) v.ScriptObjectStackTop())).localVars;
	locals[0] = line;
	locals[1] = localValues;
	locals[2] = thisObject;
	locals[3] = toEval;
	locals[4] = msg;
	locals[5] = returnValue;
	locals[6] = edvJSData;
}

/// <summary>
/// Returns the local slots of the frame at the top of the engine's stack. During ValueFromScript
/// this is the frame it pushed, unless a nested call has pushed another frame in the meantime.
/// </summary>
private object[] FrameLocals() {
	return (((Microsoft.JScript.StackFrame) (object) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars;
}

/// <summary>
/// Copies locals.Length entries into the frame, which is eighteen for the array built in
/// ValueFromScript. The frame must have at least that many slots, and the eighteen JSLocalField
/// entries pushed there provide them.
/// </summary>
private void SaveLocals(object[] locals) {
	Array.Copy(locals, FrameLocals(), locals.Length);
}

/// <summary>
/// Reads back only slots 0 to 2 and 12 to 17. The function objects in slots 3 to 11 are never
/// replaced. The casts on slots 0 to 2 throw InvalidCastException if script has stored another type
/// there, and the three string slots pass through JScript string conversion.
/// </summary>
private void LoadLocals(object[] locals) {
	object[] frame = FrameLocals();
	locals[0] = (EDV.EDVServer.Client) frame[0];
	locals[1] = (EDV.EDVServer.Variable) frame[1];
	locals[2] = (EDV.EDVServer.EDVJSData) frame[2];
	locals[12] = frame[12];
	locals[13] = frame[13];
	locals[LsFileSrcSlot] = Microsoft.JScript.Convert.ToString(frame[LsFileSrcSlot], true);
	locals[LsDirSlot] = Microsoft.JScript.Convert.ToString(frame[LsDirSlot], true);
	locals[LsFileDestSlot] = Microsoft.JScript.Convert.ToString(frame[LsFileDestSlot], true);
	locals[ReturnValueSlot] = frame[ReturnValueSlot];
}

/// <summary>
/// Calls a script function with one string argument, using the default this object of the top
/// activation object. The locals are saved first so the function sees current values, and they are
/// reloaded afterwards so the caller picks up the client and data the helper wrote back.
/// </summary>
private object CallScriptFunction(object[] locals, ScriptFunction function, string argument) {
	object result;
	SaveLocals(locals);
	result = LateBinding.CallValue(((IActivationObject) (object) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object) function, new object[] {argument}, false, false, ((INeedEngine) this).GetEngine());
	LoadLocals(locals);
	return result;
}

/// <summary>
/// Reads a member such as Changing or Value through late binding. The target is converted to a
/// script object first, so both CLR objects and JScript objects work.
/// </summary>
private object GetScriptMember(object target, string memberName) {
	LateBinding member = new LateBinding(memberName);
	member.obj = Microsoft.JScript.Convert.ToObject(target, ((INeedEngine) this).GetEngine());
	return member.GetNonMissingValue();
}

/// <summary>
/// Entry point for the handler, which runs with edvClient, edvSender and edvJSData stored in frame
/// slots 0 to 2. The return value is whatever slot 17 holds at the end.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
	// The frame layout: eighteen named slots whose order must match the locals array built below
	// and the slot constants. The script functions and any evaluated debug text resolve names such
	// as edvClient, edvJSData, lsFileSrc and arguments through these fields.
	StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("lsFileSrc", typeof(string).TypeHandle, 14), new JSLocalField("lsDir", typeof(string).TypeHandle, 15), new JSLocalField("lsFileDest", typeof(string).TypeHandle, 16), new JSLocalField("return value", typeof(object).TypeHandle, 17)}, ((INeedEngine) this).GetEngine());
	try{
	  ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
	  object session, arguments;
	  object[] locals;
	  object backupVariable, fileVariable, backupPathVariable;
	  string lsFileSrc, lsDir, lsFileDest;

		// variables declaration
		edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
		edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
		edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
		edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
		edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
		edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
		edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
		edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
		edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_BACKUP_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:510", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());

		// variables initializing
		session = !Microsoft.JScript.Equality.JScriptEquals((object) edvClient, (object) System.DBNull.Value) ? (object) edvClient.jsObject : null;
		arguments = !Microsoft.JScript.Equality.JScriptEquals((object) edvJSData, (object) System.DBNull.Value) ? (object) edvJSData.Arguments : null;
		// Slot order: client, sender, data, the nine functions, session, arguments, then
		// lsFileSrc, lsDir, lsFileDest and the return value, all four starting as null.
		locals = new object[] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, null, null, null, null};

		// Fetches the backup flag variable through the script's edvar. Its Changing member,
		// converted with JScript boolean rules, decides whether anything else runs.
		backupVariable = CallScriptFunction(locals, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.BACKUP");
		if (Microsoft.JScript.Convert.ToBoolean(GetScriptMember(backupVariable, "Changing"), true)) {
			fileVariable = CallScriptFunction(locals, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE");
			// The file path is stored into its slot at once, so the next script call and any debug
			// evaluation see it.
			lsFileSrc = Microsoft.JScript.Convert.ToString(GetScriptMember(fileVariable, "Value"), true);
			locals[LsFileSrcSlot] = lsFileSrc;
			// An empty path or a path to a missing file ends the handler without a copy and
			// without changing edvInfo.
			if (!string.Equals(lsFileSrc, "") && File.Exists(lsFileSrc)) {
				backupPathVariable = CallScriptFunction(locals, edvar, ".{SYS}.PATH.BACKUP");
				// The path is re-read from its slot because the edvar call went through the frame
				// and could have replaced it.
				lsFileSrc = (string) locals[LsFileSrcSlot];
				lsDir = Microsoft.JScript.Convert.ToString(GetScriptMember(backupPathVariable, "Value"), true);
				locals[LsDirSlot] = lsDir;
				// Both conditions of the handler text are checked here: the backup directory must
				// exist, and the source must still be a non-empty path to an existing file.
				if (Directory.Exists(lsDir) && !string.Equals(lsFileSrc, "") && File.Exists(lsFileSrc)) {
					// The name is the directory, a backslash, the source name without its
					// extension, a timestamp with two-digit year to milliseconds, and .edvars. For
					// example, C:\Data\app.edvars with directory D:\Backup becomes
					// D:\Backup\app.yyMMdd.HHmmss.fff.edvars, with the current time filled in.
					lsFileDest = String.Format("{0}\\{1}.{2}.edvars", lsDir, Path.GetFileNameWithoutExtension(lsFileSrc), DateTime.Now.ToString("yyMMdd.HHmmss.fff"));
					locals[LsFileDestSlot] = lsFileDest;
					// edvInfo is set to a message naming the destination before the copy is made,
					// so it is already set if the copy then fails.
					edvInfo = "Copie de sauvegarde dans " + lsFileDest;
					// The locals are saved before the copy so the frame holds the destination even
					// if File.Copy throws. File.Copy without an overwrite flag throws IOException
					// when the target exists. Any exception propagates through the finally block,
					// which still pops the frame.
					SaveLocals(locals);
					File.Copy(lsFileSrc, lsFileDest);
				}
			}
		}

		// The final save leaves the frame matching the C# locals. Slot 17 is null unless
		// LoadLocals read a value that script had stored in that slot of the frame.
		SaveLocals(locals);
		return locals[ReturnValueSlot];

	} finally {
		((INeedEngine) this).GetEngine().PopScriptObject();
	}
}

}
}
