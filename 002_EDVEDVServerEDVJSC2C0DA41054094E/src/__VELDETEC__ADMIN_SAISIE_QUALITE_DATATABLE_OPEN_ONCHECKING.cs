/*
 * Runs one change-watch script for a data-table "OPEN" variable: when that variable reports
 * Changing, it copies the Value of the ROW.ID variable into the SEARCH.ID variable.
 * ValueFromScript pushes a script stack frame whose slot 0 holds edvClient and slot 2 holds
 * edvJSData. It then registers the static helper methods as script functions and runs the script
 * through the edvar helper. Each helper reads the client and script data from that enclosing frame
 * and writes them back before it returns. For this reason, ValueFromScript stores its locals into
 * the frame before every helper call and reloads them after it.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

/// <summary>
/// Script object for one variable. It is serializable and derives from JSCVariable, whose me field
/// links it to the variable it runs for.
/// </summary>
[System.Serializable]
public class __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING : JSCVariable
{
/// <summary>
/// Holds the script text whose logic ValueFromScript carries out. The text is kept as a string only
/// and is never parsed here.
/// </summary>
public static System.Object _edvjsc_source;
public const double _edvjsc_time = 1.8331867016658894e+21;
public static int _edvjsc_line;

/// <summary>
/// The static constructor fills the source text and the line field once per type, before first use.
/// </summary>
static __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING()
{
	_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value;\r\n}\r\n";
	_edvjsc_line = 20133;
}

private void InitializeMembers()
{
}

/// <summary>
/// Binds the script object to its variable. InitializeMembers runs first, then base.me is set, so
/// the DBNull check below tests the argument that was passed in.
/// </summary>
public __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
{
	InitializeMembers();
	base.me = variable;
	// When the variable compares equal to DBNull under JScript equality, the constructor returns
	// early and the variable gets no back-reference to this object.
	if (Microsoft.JScript.Equality.JScriptEquals(base.me, System.DBNull.Value)) return;
	// Stores this object on the variable so the variable can reach the script that belongs to it.
	base.me.jscObject = this;
}

/// <summary>
/// Script helper edvcodelinked. It reads a variable whose Value names a code path, appends psubvar,
/// and runs that code with the current client and script data. For example, if pvarlink's Value is
/// "A.B" and psubvar is ".C", it runs edvcode on "A.B.C".
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
{
	// The top of the engine's scope stack is this call's scope, and its parent is the frame that
	// ValueFromScript pushed. Slots 0 and 2 of that frame carry the client and the script data.
	// The casts throw if a different frame shape is on the stack.
	ScriptObject parent= engine.ScriptObjectStackTop().GetParent();
	Object[] __rtTempEnclosingLocals=((StackFrame)parent).localVars;
	EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)__rtTempEnclosingLocals[((System.Int32)0)];
	EDV.EDVServer.EDVJSData edvJSData;
	EDV.EDVServer.EDVJSData __rtTempJsData1=(EDV.EDVServer.EDVJSData)__rtTempEnclosingLocals[((System.Int32)2)];
	edvJSData = (EDV.EDVServer.EDVJSData)__rtTempJsData1;
	ScriptObject parentOfParent= parent.GetParent();
	Object __rtTempReturnValue;
	Microsoft.JScript.LateBinding toStringCall= new Microsoft.JScript.LateBinding("ToString");
	// The linked variable's Value is turned into a script object so that its own ToString can be
	// called late-bound. A null Value would fail at this point.
	toStringCall.obj= Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
    // Convert.ToString with explicit true makes the result a real string before the suffix is
    // concatenated.
    __rtTempReturnValue= EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, engine), true)+psubvar, edvClient, edvJSData);
	// Writes the client and script data back into the enclosing frame. ValueFromScript reloads
	// slots 0 and 2 after each call, so these must hold the current values.
	ScriptObject __rtExitContext= engine.ScriptObjectStackTop().GetParent();
	object[] __rtLocalVars= ((StackFrame)__rtExitContext).localVars;
	__rtLocalVars[((System.Int32)0)] = edvClient;
	__rtLocalVars[((System.Int32)2)] = edvJSData;
	ScriptObject __rtEnclosingContext= __rtExitContext.GetParent();
	return __rtTempReturnValue;
}//edvcodelinked

/// <summary>
/// Script helper edvar. It resolves a variable by name, and all three variable accesses in this
/// script go through it.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
{
	ScriptObject parent= engine.ScriptObjectStackTop().GetParent();
	Object[] __rtTempEnclosingLocals=((StackFrame)parent).localVars;
	EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)__rtTempEnclosingLocals[((System.Int32)0)];
	EDV.EDVServer.EDVJSData edvJSData;
	EDV.EDVServer.EDVJSData __rtTempJsData1=(EDV.EDVServer.EDVJSData)__rtTempEnclosingLocals[((System.Int32)2)];
	edvJSData = (EDV.EDVServer.EDVJSData)__rtTempJsData1;
	ScriptObject parentOfParent= parent.GetParent();
	EDV.EDVInterfaces.IVariable __rtTempReturnValue;
    // When a sender variable is given, the name is looked up on that sender through its indexer.
    // Otherwise the server resolves it against the client and script data. ValueFromScript passes
    // only the name, so its lookups take the server path.
    if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
        __rtTempReturnValue= edvSender[varName];
    else
        __rtTempReturnValue= EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
	ScriptObject __rtExitContext= engine.ScriptObjectStackTop().GetParent();
	object[] __rtLocalVars= ((StackFrame)__rtExitContext).localVars;
	__rtLocalVars[((System.Int32)0)] = edvClient;
	__rtLocalVars[((System.Int32)2)] = edvJSData;
	ScriptObject __rtEnclosingContext= __rtExitContext.GetParent();
	return __rtTempReturnValue;
}//edvar

/// <summary>
/// Script helper edvarlinked. It follows one level of indirection: the Value of varLinkName is read
/// as a variable name, and that variable is returned. For example, if LINK holds "X.Y",
/// edvarlinked("LINK") returns the variable X.Y.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
{
	ScriptObject parent= engine.ScriptObjectStackTop().GetParent();
	Object[] __rtTempEnclosingLocals=((StackFrame)parent).localVars;
	EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)__rtTempEnclosingLocals[((System.Int32)0)];
	EDV.EDVServer.EDVJSData edvJSData;
	EDV.EDVServer.EDVJSData __rtTempJsData1=(EDV.EDVServer.EDVJSData)__rtTempEnclosingLocals[((System.Int32)2)];
	edvJSData = (EDV.EDVServer.EDVJSData)__rtTempJsData1;
	ScriptObject parentOfParent= parent.GetParent();
	EDV.EDVInterfaces.IVariable __rtTempReturnValue;
	Microsoft.JScript.LateBinding toStringCall= new Microsoft.JScript.LateBinding("ToString");
	// The first lookup fetches the variable that stores the target name. Its Value has ToString
	// called on it late-bound.
	toStringCall.obj= Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
    // The second lookup uses the string that was just produced, with the same client and script
    // data.
    __rtTempReturnValue= EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);
	ScriptObject __rtExitContext= engine.ScriptObjectStackTop().GetParent();
	object[] __rtLocalVars= ((StackFrame)__rtExitContext).localVars;
	__rtLocalVars[((System.Int32)0)] = edvClient;
	__rtLocalVars[((System.Int32)2)] = edvJSData;
	ScriptObject __rtEnclosingContext= __rtExitContext.GetParent();
	return __rtTempReturnValue;
}//edvarlinked

/// <summary>
/// Script helper edvarvalue. It returns only the Value of the variable that the server resolves
/// from the name, not the variable itself.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
{
	ScriptObject parent= engine.ScriptObjectStackTop().GetParent();
	Object[] __rtTempEnclosingLocals=((StackFrame)parent).localVars;
	EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)__rtTempEnclosingLocals[((System.Int32)0)];
	EDV.EDVServer.EDVJSData edvJSData;
	EDV.EDVServer.EDVJSData __rtTempJsData1=(EDV.EDVServer.EDVJSData)__rtTempEnclosingLocals[((System.Int32)2)];
	edvJSData = (EDV.EDVServer.EDVJSData)__rtTempJsData1;
	ScriptObject parentOfParent= parent.GetParent();
	Object __rtTempReturnValue;
    __rtTempReturnValue= EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
	ScriptObject __rtExitContext= engine.ScriptObjectStackTop().GetParent();
	object[] __rtLocalVars= ((StackFrame)__rtExitContext).localVars;
	__rtLocalVars[((System.Int32)0)] = edvClient;
	__rtLocalVars[((System.Int32)2)] = edvJSData;
	ScriptObject __rtEnclosingContext= __rtExitContext.GetParent();
	return __rtTempReturnValue;
}//edvarvalue

/// <summary>
/// Script helper edvarvalueserialized. It returns a variable's serialized value, but only when that
/// value is not an array.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
{
	ScriptObject parent= engine.ScriptObjectStackTop().GetParent();
	Object[] __rtTempEnclosingLocals=((StackFrame)parent).localVars;
	EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)__rtTempEnclosingLocals[((System.Int32)0)];
	EDV.EDVServer.EDVJSData edvJSData;
	EDV.EDVServer.EDVJSData __rtTempJsData1=(EDV.EDVServer.EDVJSData)__rtTempEnclosingLocals[((System.Int32)2)];
	edvJSData = (EDV.EDVServer.EDVJSData)__rtTempJsData1;
	ScriptObject parentOfParent= parent.GetParent();
	System.Object __rtTempReturnValue;
	Microsoft.JScript.LateBinding getTypeCall= new Microsoft.JScript.LateBinding("GetType");
	Microsoft.JScript.LateBinding isArrayField= new Microsoft.JScript.LateBinding("IsArray");
    // ValueSerialized is read once, and the same object is then type-tested and returned. A null
    // value would fail at the GetType call below.
    System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
	getTypeCall.obj= Microsoft.JScript.Convert.ToObject(value, engine);
	// GetType is called late-bound on the value, and IsArray is read from the Type that comes
	// back.
	isArrayField.obj= Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[0], false, false, engine), engine);
	// When the value is an array, the method returns DBNull.Value; otherwise it returns the
	// serialized value unchanged.
	if (Microsoft.JScript.Convert.ToBoolean(isArrayField.GetNonMissingValue(), true))
		__rtTempReturnValue= System.DBNull.Value;
	else
		__rtTempReturnValue= value;
	ScriptObject __rtExitContext= engine.ScriptObjectStackTop().GetParent();
	object[] __rtLocalVars= ((StackFrame)__rtExitContext).localVars;
	__rtLocalVars[((System.Int32)0)] = edvClient;
	__rtLocalVars[((System.Int32)2)] = edvJSData;
	ScriptObject __rtEnclosingContext= __rtExitContext.GetParent();
	return __rtTempReturnValue;
}//edvarvalueserialized

/// <summary>
/// Script helper edvarname. It resolves a variable the same way edvar does, through the sender's
/// indexer when a sender is given or through the server otherwise, and returns its Name.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
{
	ScriptObject parent= engine.ScriptObjectStackTop().GetParent();
	Object[] __rtTempEnclosingLocals=((StackFrame)parent).localVars;
	EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)__rtTempEnclosingLocals[((System.Int32)0)];
	EDV.EDVServer.EDVJSData edvJSData;
	EDV.EDVServer.EDVJSData __rtTempJsData1=(EDV.EDVServer.EDVJSData)__rtTempEnclosingLocals[((System.Int32)2)];
	edvJSData = (EDV.EDVServer.EDVJSData)__rtTempJsData1;
	ScriptObject parentOfParent= parent.GetParent();
	System.String __rtTempReturnValue;
    if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
        __rtTempReturnValue= edvSender[varName].Name;
    else
        __rtTempReturnValue= EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
	ScriptObject __rtExitContext= engine.ScriptObjectStackTop().GetParent();
	object[] __rtLocalVars= ((StackFrame)__rtExitContext).localVars;
	__rtLocalVars[((System.Int32)0)] = edvClient;
	__rtLocalVars[((System.Int32)2)] = edvJSData;
	ScriptObject __rtEnclosingContext= __rtExitContext.GetParent();
	return __rtTempReturnValue;
}//edvarname

/// <summary>
/// Script helper edvnew. It builds a variable from a model source. When a name is given, it
/// registers a named clone through the client.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
{
	ScriptObject parent= engine.ScriptObjectStackTop().GetParent();
	Object[] __rtTempEnclosingLocals=((StackFrame)parent).localVars;
	EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)__rtTempEnclosingLocals[((System.Int32)0)];
	// This helper reads only the client from the enclosing frame, because neither of its paths
	// uses the script data.
	ScriptObject parentOfParent= parent.GetParent();
	EDV.EDVInterfaces.IVariable __rtTempReturnValue;
    // A null newName returns the variable from FromModel directly. Any other name returns the
    // client's clone of that variable under the new name.
    if (newName == null)
        __rtTempReturnValue= EDV.EDVServer.Variable.FromModel(source);
    else
        __rtTempReturnValue= edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
	ScriptObject __rtExitContext= engine.ScriptObjectStackTop().GetParent();
	object[] __rtLocalVars= ((StackFrame)__rtExitContext).localVars;
	// Only slot 0 is written back, so the enclosing frame's script data in slot 2 is left as it
	// was.
	__rtLocalVars[((System.Int32)0)] = edvClient;
	ScriptObject __rtEnclosingContext= __rtExitContext.GetParent();
	return __rtTempReturnValue;
}//edvnew

/// <summary>
/// Script helper edvcode. It runs code through the server for the current client.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static System.Object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
{
	ScriptObject parent= engine.ScriptObjectStackTop().GetParent();
	Object[] __rtTempEnclosingLocals=((StackFrame)parent).localVars;
	EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)__rtTempEnclosingLocals[((System.Int32)0)];
	EDV.EDVServer.EDVJSData edvJSData;
	EDV.EDVServer.EDVJSData __rtTempJsData1=(EDV.EDVServer.EDVJSData)__rtTempEnclosingLocals[((System.Int32)2)];
	edvJSData = (EDV.EDVServer.EDVJSData)__rtTempJsData1;
	ScriptObject parentOfParent= parent.GetParent();
	Object __rtTempReturnValue;
    // When args is null, the code runs with the caller's script data. Otherwise args is wrapped in
    // a new EDVJSData, so the called code sees those arguments rather than the current ones.
    __rtTempReturnValue= EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
	ScriptObject __rtExitContext= engine.ScriptObjectStackTop().GetParent();
	object[] __rtLocalVars= ((StackFrame)__rtExitContext).localVars;
	__rtLocalVars[((System.Int32)0)] = edvClient;
	__rtLocalVars[((System.Int32)2)] = edvJSData;
	ScriptObject __rtEnclosingContext= __rtExitContext.GetParent();
	return __rtTempReturnValue;
}//edvcode

/// <summary>
/// Debug hook. It blocks in EDVDebug.Pause and evaluates each string that Pause returns. This
/// repeats until Pause returns null. Unlike the other helpers, it has its own seven-slot stack
/// frame: line, localValues, thisObject, toEval, msg, return value and edvJSData.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, System.Object localValues, System.Object thisObject)
{
	ScriptObject parent= engine.ScriptObjectStackTop().GetParent();
	Object[] __rtTempEnclosingLocals=((StackFrame)parent).localVars;
	EDV.EDVServer.EDVJSData edvJSData;
	EDV.EDVServer.EDVJSData __rtTempJsData1=(EDV.EDVServer.EDVJSData)__rtTempEnclosingLocals[((System.Int32)2)];
	edvJSData = (EDV.EDVServer.EDVJSData)__rtTempJsData1;
	ScriptObject parentOfParent= parent.GetParent();
    // msg holds the last caught error value. It is written back into the frame at the end.
    System.Object msg = null;
    System.Object returnValue = null;
    string toEval;
    // A null edvJSData gives debug id 0. When thisObject is null or DBNull, the hook's own this
    // object is reported instead. Each pass sends the latest localValues, so the debugger sees the
    // result of the string it evaluated last.
    while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null)
        try {
            ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[((System.Int32)2)] = edvJSData;
            // Copies the C# locals into this hook's own frame so the evaluated string can read and
            // assign them by name.
            object[] evalLocals= ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            evalLocals[0] = line;
            evalLocals[1] = localValues;
            evalLocals[2] = thisObject;
            evalLocals[3] = toEval;
            evalLocals[4] = msg;
            evalLocals[5] = returnValue;
            evalLocals[6] = edvJSData;
            // Evaluates the string in the engine's current scope. That scope is this hook's frame,
            // nested in the ValueFromScript frame.
            System.Object evalResult= Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
            // Takes back any script data that the evaluated code stored in the enclosing frame.
            // The value read from the own frame's slot 6 below then replaces it.
            edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[((System.Int32)2)];
            evalLocals= ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            line = Microsoft.JScript.Convert.ToInt32(evalLocals[0]);
            localValues = evalLocals[1];
            thisObject = evalLocals[2];
            msg = evalLocals[4];
            returnValue = evalLocals[5];
            edvJSData = (EDV.EDVServer.EDVJSData)evalLocals[6];
            // The eval result replaces localValues, including any assignment the evaluated code
            // made to localValues. That result is what the next Pause call reports.
            localValues = evalResult;
        }
        catch (System.Exception ex) { msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine); localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true); } 
	// After the loop ends, the final script data is written back to the enclosing frame. All seven
	// locals are also stored in the hook's own frame.
	ScriptObject __rtExitContext= engine.ScriptObjectStackTop().GetParent();
	object[] __rtLocalVars= ((StackFrame)__rtExitContext).localVars;
	__rtLocalVars[((System.Int32)2)] = edvJSData;
	ScriptObject __rtEnclosingContext= __rtExitContext.GetParent();
	object[] __rtOwnLocals= ((StackFrame)engine.ScriptObjectStackTop()).localVars;
	__rtOwnLocals[0] = line;
	__rtOwnLocals[1] = localValues;
	__rtOwnLocals[2] = thisObject;
	__rtOwnLocals[3] = toEval;
	__rtOwnLocals[4] = msg;
	__rtOwnLocals[5] = returnValue;
	__rtOwnLocals[6] = edvJSData;
}//edvDebugPause

/// <summary>
/// Runs the script for a variable event. The change check and the copy happen inside a script frame
/// that is pushed at the start and popped in finally.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
	// The engine comes from this object through INeedEngine. All helper calls and late bindings
	// below use it.
	Microsoft.JScript.Vsa.VsaEngine engine= ((Microsoft.JScript.INeedEngine)this).GetEngine();
	// Pushes a 15-slot frame with this layout: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the
	// helper functions, 12 session, 13 arguments, 14 return value. The helpers depend on slots 0
	// and 2 staying at these positions.
	StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((int)0)), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, ((int)1)), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((int)2)), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((int)3)), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((int)4)), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((int)5)), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((int)6)), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((int)7)), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((int)8)), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((int)9)), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((int)10)), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((int)11)), new JSLocalField("session", typeof(System.Object).TypeHandle, ((int)12)), new JSLocalField("arguments", typeof(System.Object).TypeHandle, ((int)13)), new JSLocalField("return value", typeof(System.Object).TypeHandle, ((int)14))}, engine);
	// Starts as null. The script has no return statement, and the shown helpers write back only
	// slots 0 and 2, so this stays null.
	System.Object __rtTempReturnValue= null;
	// The try body can throw from any helper or late-bound access. The finally block still pops
	// the frame.
	try {
	
	Microsoft.JScript.ScriptFunction funcDeclvar0;
		Microsoft.JScript.ScriptFunction funcDeclvar1;
		Microsoft.JScript.ScriptFunction funcDeclvar2;
		Microsoft.JScript.ScriptFunction funcDeclvar3;
		Microsoft.JScript.ScriptFunction funcDeclvar4;
		Microsoft.JScript.ScriptFunction funcDeclvar5;
		Microsoft.JScript.ScriptFunction funcDeclvar6;
		Microsoft.JScript.ScriptFunction funcDeclvar7;
		Microsoft.JScript.ScriptFunction funcDeclvar8;
		// Each declaration creates a script function object tied by name to one static method of
		// this class. It also gives the function's parameter names, its locals and the
		// script-level text of its body. Every declaration passes false for the stack-locals flag
		// except edvDebugPause.
		funcDeclvar0= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(String).TypeHandle, ((int)0)), new JSLocalField("psubvar", typeof(String).TypeHandle, ((int)1)), new JSLocalField("return value", typeof(System.Object).TypeHandle, ((int)2)), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((int)3)), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((int)4))}
				, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		funcDeclvar1= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvar", "edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, ((int)0)), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, ((int)1)), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, ((int)2)), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((int)3)), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((int)4))}
				, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		funcDeclvar2= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(String).TypeHandle, ((int)0)), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, ((int)1)), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((int)2)), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((int)3))}
				, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		funcDeclvar3= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, ((int)0)), new JSLocalField("return value", typeof(System.Object).TypeHandle, ((int)1)), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((int)2)), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((int)3))}
				, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
		funcDeclvar4= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, ((int)0)), new JSLocalField("value", typeof(System.Object).TypeHandle, ((int)1)), new JSLocalField("return value", typeof(System.Object).TypeHandle, ((int)2)), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((int)3)), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((int)4))}
				, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
		funcDeclvar5= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, ((int)0)), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, ((int)1)), new JSLocalField("return value", typeof(String).TypeHandle, ((int)2)), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((int)3)), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((int)4))}
				, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
		funcDeclvar6= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvnew", "edvnew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(System.Object).TypeHandle, ((int)0)), new JSLocalField("newName", typeof(String).TypeHandle, ((int)1)), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, ((int)2)), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((int)3))}
				, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
		funcDeclvar7= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcode", "edvcode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(System.Object).TypeHandle, ((int)0)), new JSLocalField("args", typeof(System.Object).TypeHandle, ((int)1)), new JSLocalField("return value", typeof(System.Object).TypeHandle, ((int)2)), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((int)3)), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((int)4))}
				, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
		// edvDebugPause passes true for the stack-locals flag, which matches the HasStackFrame
		// attribute on its method. Its body reads and writes the seven slots of its own frame.
		funcDeclvar8= Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, ((int)0)), new JSLocalField("localValues", typeof(System.Object).TypeHandle, ((int)1)), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, ((int)2)), new JSLocalField("toEval", typeof(String).TypeHandle, ((int)3)), new JSLocalField("msg:273", typeof(System.Object).TypeHandle, ((int)4)), new JSLocalField("return value", typeof(System.Object).TypeHandle, ((int)5)), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((int)6))}
				, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
		// Three late bindings: one reads Changing, and one each resolves Value on the target and
		// on the source variable. Their objects are set only after each edvar call returns.
		Microsoft.JScript.LateBinding lateField0= new LateBinding(@"Changing");
		Microsoft.JScript.LateBinding lateField1= new LateBinding(@"Value");
		Microsoft.JScript.LateBinding lateField2= new LateBinding(@"Value");
		// The session slot gets the client's jsObject. The arguments slot gets the script data's
		// Arguments. Each falls back to null when its source compares equal to DBNull.
		System.Object __rtTempObject0=Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject;
		System.Object __rtTempObject1=Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments;
		// lateField3 and lateField4 are the same binding as lateField0. Setting obj through one
		// and reading through the other both act on the Changing member of the same object.
		Microsoft.JScript.LateBinding lateField3= lateField0;
		Microsoft.JScript.LateBinding lateField4= lateField0;
		// Stores every local into the frame before the call. The called helper reads the client
		// and script data from slots 0 and 2 of this frame.
		System.Object[] __rtTempArray0=((StackFrame)engine.ScriptObjectStackTop()).localVars;
		__rtTempArray0[0] = edvClient;
		__rtTempArray0[1] = edvSender;
		__rtTempArray0[2] = edvJSData;
		__rtTempArray0[3] = funcDeclvar0;
		__rtTempArray0[4] = funcDeclvar1;
		__rtTempArray0[5] = funcDeclvar2;
		__rtTempArray0[6] = funcDeclvar3;
		__rtTempArray0[7] = funcDeclvar4;
		__rtTempArray0[8] = funcDeclvar5;
		__rtTempArray0[9] = funcDeclvar6;
		__rtTempArray0[10] = funcDeclvar7;
		__rtTempArray0[11] = funcDeclvar8;
		__rtTempArray0[12] = __rtTempObject0;
		__rtTempArray0[13] = __rtTempObject1;
		__rtTempArray0[14] = __rtTempReturnValue;
		// Calls the edvar script function with only the OPEN variable's name, so edvSender is null
		// and the server resolves the name. The default this object of the current activation is
		// passed as this.
		System.Object iotempdrefvar0=LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), funcDeclvar1, new System.Object[]{".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN"}, false, false, engine); 
		// Reloads the locals from the frame, because the helper rewrote slots 0 and 2 before it
		// returned.
		__rtTempArray0= ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		edvClient= (EDV.EDVServer.Client)__rtTempArray0[0];
		edvSender= (EDV.EDVServer.Variable)__rtTempArray0[1];
		edvJSData= (EDV.EDVServer.EDVJSData)__rtTempArray0[2];
		__rtTempObject0= __rtTempArray0[12];
		__rtTempObject1= __rtTempArray0[13];
		__rtTempReturnValue= __rtTempArray0[14];
		// Binds the Changing lookup to the variable that edvar returned.
		lateField4.obj= Microsoft.JScript.Convert.ToObject(iotempdrefvar0, engine);
		// The copy runs only when Changing converts to true. The frame is refilled after the
		// branch whether or not it ran.
		if (Microsoft.JScript.Convert.ToBoolean(lateField3.GetNonMissingValue(), true)) {
			Microsoft.JScript.LateBinding lateField5= lateField1;
			Microsoft.JScript.LateBinding lateField6= lateField1;
			System.Object[] __rtTempArray1=((StackFrame)engine.ScriptObjectStackTop()).localVars;
			__rtTempArray1[0] = edvClient;
			__rtTempArray1[1] = edvSender;
			__rtTempArray1[2] = edvJSData;
			__rtTempArray1[3] = funcDeclvar0;
			__rtTempArray1[4] = funcDeclvar1;
			__rtTempArray1[5] = funcDeclvar2;
			__rtTempArray1[6] = funcDeclvar3;
			__rtTempArray1[7] = funcDeclvar4;
			__rtTempArray1[8] = funcDeclvar5;
			__rtTempArray1[9] = funcDeclvar6;
			__rtTempArray1[10] = funcDeclvar7;
			__rtTempArray1[11] = funcDeclvar8;
			__rtTempArray1[12] = __rtTempObject0;
			__rtTempArray1[13] = __rtTempObject1;
			__rtTempArray1[14] = __rtTempReturnValue;
			// Resolves the SEARCH.ID target before the ROW.ID source, in the left-to-right order
			// of the script assignment. The same save-and-reload of frame slots surrounds this
			// call.
			System.Object iotempdrefvar1=LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), funcDeclvar1, new System.Object[]{".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.SEARCH.ID"}, false, false, engine); 
			__rtTempArray1= ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient= (EDV.EDVServer.Client)__rtTempArray1[0];
			edvSender= (EDV.EDVServer.Variable)__rtTempArray1[1];
			edvJSData= (EDV.EDVServer.EDVJSData)__rtTempArray1[2];
			__rtTempObject0= __rtTempArray1[12];
			__rtTempObject1= __rtTempArray1[13];
			__rtTempReturnValue= __rtTempArray1[14];
			// Binds the target's Value binding, used through the alias lateField5, to the
			// SEARCH.ID variable.
			lateField6.obj= Microsoft.JScript.Convert.ToObject(iotempdrefvar1, engine);
			// lateField7 and lateField8 alias the source Value binding. Setting obj through
			// lateField8 below is what lateField7 reads from.
			Microsoft.JScript.LateBinding lateField7= lateField2;
			Microsoft.JScript.LateBinding lateField8= lateField2;
			System.Object[] __rtTempArray2=((StackFrame)engine.ScriptObjectStackTop()).localVars;
			__rtTempArray2[0] = edvClient;
			__rtTempArray2[1] = edvSender;
			__rtTempArray2[2] = edvJSData;
			__rtTempArray2[3] = funcDeclvar0;
			__rtTempArray2[4] = funcDeclvar1;
			__rtTempArray2[5] = funcDeclvar2;
			__rtTempArray2[6] = funcDeclvar3;
			__rtTempArray2[7] = funcDeclvar4;
			__rtTempArray2[8] = funcDeclvar5;
			__rtTempArray2[9] = funcDeclvar6;
			__rtTempArray2[10] = funcDeclvar7;
			__rtTempArray2[11] = funcDeclvar8;
			__rtTempArray2[12] = __rtTempObject0;
			__rtTempArray2[13] = __rtTempObject1;
			__rtTempArray2[14] = __rtTempReturnValue;
			// Resolves the ROW.ID source variable through the same edvar script function and the
			// same frame handling.
			System.Object iotempdrefvar2=LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), funcDeclvar1, new System.Object[]{".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID"}, false, false, engine); 
			__rtTempArray2= ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient= (EDV.EDVServer.Client)__rtTempArray2[0];
			edvSender= (EDV.EDVServer.Variable)__rtTempArray2[1];
			edvJSData= (EDV.EDVServer.EDVJSData)__rtTempArray2[2];
			__rtTempObject0= __rtTempArray2[12];
			__rtTempObject1= __rtTempArray2[13];
			__rtTempReturnValue= __rtTempArray2[14];
			lateField8.obj= Microsoft.JScript.Convert.ToObject(iotempdrefvar2, engine);
			// Reads ROW.ID's Value and assigns it to SEARCH.ID's Value. The server's handling of
			// that Value assignment is the only effect of this script.
			lateField5.SetValue(lateField7.GetNonMissingValue());
		}//if end
		
		// Stores the final locals into the frame before it is popped, matching the state that was
		// saved before each call.
		System.Object[] __rtTempArray3=((StackFrame)engine.ScriptObjectStackTop()).localVars;
		__rtTempArray3[0] = edvClient;
		__rtTempArray3[1] = edvSender;
		__rtTempArray3[2] = edvJSData;
		__rtTempArray3[3] = funcDeclvar0;
		__rtTempArray3[4] = funcDeclvar1;
		__rtTempArray3[5] = funcDeclvar2;
		__rtTempArray3[6] = funcDeclvar3;
		__rtTempArray3[7] = funcDeclvar4;
		__rtTempArray3[8] = funcDeclvar5;
		__rtTempArray3[9] = funcDeclvar6;
		__rtTempArray3[10] = funcDeclvar7;
		__rtTempArray3[11] = funcDeclvar8;
		__rtTempArray3[12] = __rtTempObject0;
		__rtTempArray3[13] = __rtTempObject1;
		__rtTempArray3[14] = __rtTempReturnValue;
}
	finally {
	// Pops the frame pushed at the start, even when the script throws. Without this the engine's
	// scope stack would keep the frame, and later scripts would find the wrong frame as their
	// parent.
	engine.PopScriptObject();
	}
	// Returned only after the frame has been popped.
	return __rtTempReturnValue;
}//ValueFromScript

};//__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHECKING
}//EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
