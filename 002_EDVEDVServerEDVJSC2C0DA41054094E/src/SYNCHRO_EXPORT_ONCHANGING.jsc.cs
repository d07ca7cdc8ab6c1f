/*
 * Provides helper functions that scripts in the EDV server's JScript engine call to look up
 * variables, run code by name, pause for a debugger, and move data between arrays and DataTables.
 * Most helpers reach the enclosing script frame through ScriptObjectStackTop().GetParent() and
 * read the Client from local slot 0 and the EDVJSData from slot 2. They do their work through
 * edvServer and then store those same objects back into the frame. EdvDebugPause loops on debugger
 * commands and evaluates each one in the engine, with its own locals mirrored into the frame.
 * ArrConcat, CopyRows and DataTableArray use no frame state and work only through late-bound
 * member calls.
 */
using System;
using System.Collections;
using Microsoft.JScript;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

public partial class __VELDETEC__SYNCHRO_EXPORT_ONCHANGING 
{
/// <summary>
/// Builds a variable name from the value of another variable plus a suffix, then runs the code
/// registered under that name. For example, if pvarlink holds "Pump1" and psubvar is ".Start",
/// edvcode receives "Pump1.Start".
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCodeLinked(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, string pvarlink, string psubvar)
{
    // The enclosing frame holds the shared context: slot 0 is the Client and slot 2 the EDVJSData,
    // and every edvServer call below needs both.
    ScriptObject _result = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals = ((StackFrame)_result).localVars;
    object result;
    EDV.EDVServer.Client _edvca = (EDV.EDVServer.Client)_locals[0];
    EDV.EDVServer.EDVJSData _edvod = (EDV.EDVServer.EDVJSData)_locals[2];
    _result.GetParent();
    // The linked variable's Value is converted with its own ToString before concatenation, so a
    // numeric or object value adds its string form to the name.
    result = (EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, _edvca, _edvod).Value, _engine)).Call(new object[0], false, false, _engine), true), psubvar), _edvca, _edvod));
    // Re-reads the enclosing frame after the call and stores the same Client and EDVJSData into
    // slots 0 and 2, so the caller's context objects stay in place once this helper returns.
    ScriptObject _result1 = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals1 = ((StackFrame)_result1).localVars;
    _locals1[0] = _edvca;
    _locals1[2] = _edvod;
    _result1.GetParent();
    return result;
}

/// <summary>
/// Returns a variable object by name. When a sender variable is given, the name is resolved through
/// the sender's indexer; otherwise it is looked up through edvServer.edvar with the frame's Client
/// and data.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, string varName, EDV.EDVServer.Variable edvSender)
{
    ScriptObject _result = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals = ((StackFrame)_result).localVars;
    EDV.EDVInterfaces.IVariable result;
    EDV.EDVServer.Client _edvca = (EDV.EDVServer.Client)_locals[0];
    EDV.EDVServer.EDVJSData _edvod = (EDV.EDVServer.EDVJSData)_locals[2];
    _result.GetParent();
    // JScriptEquals uses JScript loose equality, so a null sender falls back to the edvar lookup.
    if (!Equality.JScriptEquals(edvSender, null))
    {
        result = (edvSender[varName]);
    }
    else
        result = (EDVServer.edvServer.edvar(varName, _edvca, _edvod));
    ScriptObject _result1 = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals1 = ((StackFrame)_result1).localVars;
    _locals1[0] = _edvca;
    _locals1[2] = _edvod;
    _result1.GetParent();
    return result;
}

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, string varLinkName)
{
    ScriptObject _result = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals = ((StackFrame)_result).localVars;
    EDV.EDVInterfaces.IVariable result;
    EDV.EDVServer.Client _edvca = (EDV.EDVServer.Client)_locals[0];
    EDV.EDVServer.EDVJSData _edvod = (EDV.EDVServer.EDVJSData)_locals[2];
    _result.GetParent();
    // Same indirection as EdvCodeLinked without a suffix: the linked variable's value names the variable
    // that is returned.
    result = (EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(varLinkName, _edvca, _edvod).Value, _engine)).Call(new object[0], false, false, _engine), true), _edvca, _edvod));
    ScriptObject _result1 = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals1 = ((StackFrame)_result1).localVars;
    _locals1[0] = _edvca;
    _locals1[2] = _edvod;
    _result1.GetParent();
    return result;
}

/// <summary>
/// Returns only the Value of the named variable, resolved through edvar with no sender.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValue(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, string varName)
{
    ScriptObject _result = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals = ((StackFrame)_result).localVars;
    object result;
    EDV.EDVServer.Client _edvca = (EDV.EDVServer.Client)_locals[0];
    EDV.EDVServer.EDVJSData _edvod = (EDV.EDVServer.EDVJSData)_locals[2];
    _result.GetParent();
    result = (EDVServer.edvServer.edvar(varName, _edvca, _edvod).Value);
    ScriptObject _result1 = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals1 = ((StackFrame)_result1).localVars;
    _locals1[0] = _edvca;
    _locals1[2] = _edvod;
    _result1.GetParent();
    return result;
}

/// <summary>
/// Returns the named variable's ValueSerialized, except that an array-valued result is replaced by
/// DBNull.Value.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvVarValueSerialized(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, string varName)
{
    ScriptObject _result = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals = ((StackFrame)_result).localVars;
    object result;
    EDV.EDVServer.Client _edvca = (EDV.EDVServer.Client)_locals[0];
    EDV.EDVServer.EDVJSData _edvod = (EDV.EDVServer.EDVJSData)_locals[2];
    _result.GetParent();
    object serialized = EDVServer.edvServer.edvar(varName, _edvca, _edvod).ValueSerialized;
    // The check goes through late-bound GetType().IsArray, so an array of any element type maps to
    // DBNull.Value, while strings, numbers and other non-array values pass through unchanged.
    LateBinding getType = new LateBinding("GetType", Microsoft.JScript.Convert.ToObject(serialized, _engine));
    LateBinding isArray = new LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, _engine), _engine));
    result = (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? System.DBNull.Value : serialized);
    ScriptObject _result1 = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals1 = ((StackFrame)_result1).localVars;
    _locals1[0] = _edvca;
    _locals1[2] = _edvod;
    _result1.GetParent();
    return result;
}

/// <summary>
/// Uses the same lookup rule as EdvVar but returns the resolved variable's Name instead of the
/// variable itself.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string EdvVarName(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, string varName, EDV.EDVServer.Variable edvSender)
{
    ScriptObject _result = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals = ((StackFrame)_result).localVars;
    string result;
    EDV.EDVServer.Client _edvca = (EDV.EDVServer.Client)_locals[0];
    EDV.EDVServer.EDVJSData _edvod = (EDV.EDVServer.EDVJSData)_locals[2];
    _result.GetParent();
    if (!Equality.JScriptEquals(edvSender, null))
    {
        result = (edvSender[varName].Name);
    }
    else
        result = (EDVServer.edvServer.edvar(varName, _edvca, _edvod).Name);
    ScriptObject _result1 = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals1 = ((StackFrame)_result1).localVars;
    _locals1[0] = _edvca;
    _locals1[2] = _edvod;
    _result1.GetParent();
    return result;
}

/// <summary>
/// Builds a variable from a model object through Variable.FromModel; when newName is supplied, the
/// result is cloned through the frame's Client under that name. Only the Client is taken from and
/// written back to the frame, because no EDVJSData is needed here.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, object source, string newName)
{
    ScriptObject _result = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals = ((StackFrame)_result).localVars;
    EDV.EDVInterfaces.IVariable result;
    EDV.EDVServer.Client _edvca = (EDV.EDVServer.Client)_locals[0];
    _result.GetParent();
    // A null newName returns the FromModel result directly, without going through the Client.
    if (newName == null)
    {
        result = (EDV.EDVServer.Variable.FromModel(source));
    }
    else
        result = (_edvca.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName));
    ScriptObject _result1 = _engine.ScriptObjectStackTop().GetParent();
    ((StackFrame)_result1).localVars[0] = _edvca;
    _result1.GetParent();
    return result;
}

/// <summary>
/// Runs the code identified by pvar through edvServer.edvcode. When args is non-null, it is wrapped
/// in a fresh EDVJSData that is passed in place of the frame's data.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCode(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, object pvar, object args)
{
    ScriptObject _result = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals = ((StackFrame)_result).localVars;
    object result;
    EDV.EDVServer.Client _edvca = (EDV.EDVServer.Client)_locals[0];
    EDV.EDVServer.EDVJSData _edvod = (EDV.EDVServer.EDVJSData)_locals[2];
    _result.GetParent();
    result = (EDVServer.edvServer.edvcode(pvar, _edvca, args != null ? new EDV.EDVServer.EDVJSData(args) : _edvod));
    ScriptObject _result1 = _engine.ScriptObjectStackTop().GetParent();
    object[] _locals1 = ((StackFrame)_result1).localVars;
    // The frame's original EDVJSData goes back into slot 2 even when a fresh one was built from
    // args, so the per-call data does not replace the caller's context.
    _locals1[0] = _edvca;
    _locals1[2] = _edvod;
    _result1.GetParent();
    return result;
}

/// <summary>
/// Pauses the script at a given line and serves debugger commands until EDVDebug.Pause returns
/// null. Each command is evaluated in the engine, and its result becomes localValues. That value is
/// passed to the next Pause call, so the debugger sees the outcome of each command.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, int line, object localValues, object thisObject)
{
    // error holds the last caught exception value; spare is only carried through the frame slots.
    object error = null, spare = null;
    ScriptObject _result = _engine.ScriptObjectStackTop().GetParent();
    string command;
    EDV.EDVServer.EDVJSData _edvod = (EDV.EDVServer.EDVJSData)((StackFrame)_result).localVars[2];
    _result.GetParent();
    // Debug id 0 is passed when the frame's data compares equal to DBNull. The reported this
    // object falls back to _var when thisObject is null or DBNull.
    while ((command = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(_edvod, System.DBNull.Value) ? _edvod.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _var)) != null)
    {
        try
        {
            // Before evaluating, the data is stored into the enclosing frame's slot 2, and every
            // local of this function goes into its own frame slots 0 to 6. This lets the evaluated
            // command read and assign line, localValues, thisObject and the others by name.
            ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)parent).localVars[2] = _edvod;
            parent.GetParent();
            object[] frame = ((StackFrame)_engine.ScriptObjectStackTop()).localVars;
            frame[0] = line;
            frame[1] = localValues;
            frame[2] = thisObject;
            frame[3] = command;
            frame[4] = error;
            frame[5] = spare;
            frame[6] = _edvod;
            object evaluated = Eval.JScriptEvaluate(command, _engine);
            // After evaluation, the values are read back from both frames, so assignments made by
            // the command carry into the next pass. Slot 6 of this function's frame is read last,
            // so it wins over the parent's slot 2 for _edvod.
            parent = _engine.ScriptObjectStackTop().GetParent();
            _edvod = (EDV.EDVServer.EDVJSData)((StackFrame)parent).localVars[2];
            parent.GetParent();
            frame = ((StackFrame)_engine.ScriptObjectStackTop()).localVars;
            // Coerce2 converts whatever the command left in slot 0 back to an int.
            line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], TypeCode.Int32, false);
            localValues = frame[1];
            thisObject = frame[2];
            command = Microsoft.JScript.Convert.ToString(frame[3], true);
            error = frame[4];
            spare = frame[5];
            _edvod = (EDV.EDVServer.EDVJSData)frame[6];
            // Replaces the value just read back from slot 1 with the evaluation result.
            localValues = evaluated;
        }
        catch (Exception e)
        {
            // A failing command does not end the loop. The error is kept, and localValues becomes
            // "Error : " followed by the error's string form, which the next Pause call reports.
            error = Try.JScriptExceptionValue(e, _engine);
            localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(error, true));
        }
    }
    // Once Pause returns null, the final values are written back to both frames, so the script
    // continues with any changes the commands made.
    ScriptObject _result1 = _engine.ScriptObjectStackTop().GetParent();
    ((StackFrame)_result1).localVars[2] = _edvod;
    _result1.GetParent();
    object[] _locals1 = ((StackFrame)_engine.ScriptObjectStackTop()).localVars;
    _locals1[0] = line;
    _locals1[1] = localValues;
    _locals1[2] = thisObject;
    _locals1[3] = command;
    _locals1[4] = error;
    _locals1[5] = spare;
    _locals1[6] = _edvod;
}

/// <summary>
/// Appends each element of src onto dest through dest.push, one index at a time, from 0 up to
/// src.length. dest is changed in place and nothing is returned.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static void ArrConcat(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, object dest, object src)
{
    int i = 0;
    while (true)
    {
        // length is read again on every pass and compared with JScript relational rules; a src
        // with length 0 pushes nothing.
        if (Relational.JScriptCompare(i, new LateBinding("length", Microsoft.JScript.Convert.ToObject(src, _engine)).GetNonMissingValue()) < 0)
        {
            // src[i] is read through the engine's indexed call, so this works for any object that
            // supports indexed access, not only JScript arrays.
            new LateBinding("push", Microsoft.JScript.Convert.ToObject(dest, _engine)).Call(new object[]{LateBinding.CallValue(((IActivationObject)_engine.ScriptObjectStackTop()).GetDefaultThisObject(), src, new object[]{i}, false, true, _engine)}, false, false, _engine);
        }
        else
            break;
        i++;
    }
}

/// <summary>
/// Appends copies of all rows of the DataTable src to dest and returns the table that holds the
/// combined rows.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object CopyRows(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, object dest, object src)
{
    object rw = null;
    System.Data.DataRow dr;
    // A src that is not a DataTable is treated as an error: its string form goes into
    // edvServer.Error and dest is returned unchanged.
    if (!(src is System.Data.DataTable))
    {
        edvServer.Error = Microsoft.JScript.Convert.ToString(src, true);
        return dest;
    }
    else if (!Microsoft.JScript.Convert.ToBoolean(dest, true))
        return src;
    else
    {
        // This branch runs only when dest is truthy; a null or otherwise falsy dest returns src
        // itself, so the caller gets the source table rather than a copy.
        rw = null;
        IEnumerator forObject_a = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(new LateBinding("Rows", Microsoft.JScript.Convert.ToObject(src, _engine)).GetNonMissingValue(), _engine));
        while(forObject_a.MoveNext())
        {
            object arg_a = forObject_a.Current;
            rw = arg_a;
            // Each copy is made with dest.NewRow, so it carries dest's schema. ItemArray then
            // assigns values by position, so dest's columns must match src's in order and be
            // compatible in type, or the assignment throws.
            dr = (System.Data.DataRow)new LateBinding("NewRow", Microsoft.JScript.Convert.ToObject(dest, _engine)).Call(new object[0], false, false, _engine);
            dr.ItemArray = (object[])Microsoft.JScript.Convert.ToNativeArray(new LateBinding("ItemArray", Microsoft.JScript.Convert.ToObject(rw, _engine)).GetNonMissingValue(), typeof(object).TypeHandle);
            new LateBinding("Add", Microsoft.JScript.Convert.ToObject(new LateBinding("Rows", Microsoft.JScript.Convert.ToObject(dest, _engine)).GetNonMissingValue(), _engine)).Call(new object[]{dr}, false, false, _engine);
        }
    }
    return dest;
}

/// <summary>
/// Converts a DataTable into a JScript array of row arrays: one inner array per row, with one entry
/// per column in dt.Columns order. An empty table gives an empty outer array.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static Microsoft.JScript.ArrayObject DataTableArray(object _var, Microsoft.JScript.Vsa.VsaEngine _engine, object dt)
{
    Microsoft.JScript.ArrayObject result = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]);
    object i;
    object row = null;
    IEnumerator forObject_a = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(new LateBinding("Rows", Microsoft.JScript.Convert.ToObject(dt, _engine)).GetNonMissingValue(), _engine));
    while(forObject_a.MoveNext())
    {
        object arg_a = forObject_a.Current;
        row = arg_a;
        Microsoft.JScript.ArrayObject r = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]);
        i = null;
        IEnumerator forObject_b = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(new LateBinding("Columns", Microsoft.JScript.Convert.ToObject(dt, _engine)).GetNonMissingValue(), _engine));
        while(forObject_b.MoveNext())
        {
            object arg_b = forObject_b.Current;
            i = arg_b;
            // A null cell becomes DBNull.Value, so every column keeps its position in the inner
            // array.
            if (Microsoft.JScript.Convert.ToBoolean(new LateBinding("IsNull", Microsoft.JScript.Convert.ToObject(row, _engine)).Call(new object[]{i}, false, false, _engine), true))
            {
                new LateBinding("push", r).Call(new object[]{System.DBNull.Value}, false, false, _engine);
            }
            else if (string.Equals(Microsoft.JScript.Typeof.JScriptTypeof(LateBinding.CallValue(((IActivationObject)_engine.ScriptObjectStackTop()).GetDefaultThisObject(), row, new object[]{i}, false, true, _engine)), "date"))
            {
                new LateBinding("push", r).Call(new object[]{new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(((IActivationObject)_engine.ScriptObjectStackTop()).GetDefaultThisObject(), row, new object[]{i}, false, true, _engine), _engine)).Call(new object[]{"yyy-MM-dd HH:mm:ss"}, false, false, _engine)}, false, false, _engine);
            }
            else
            {
                // Any other cell value is pushed as is.
                new LateBinding("push", r).Call(new object[]{LateBinding.CallValue(((IActivationObject)_engine.ScriptObjectStackTop()).GetDefaultThisObject(), row, new object[]{i}, false, true, _engine)}, false, false, _engine);
            }
        }
        // The finished row array is added only after all columns have been visited.
        new LateBinding("push", result).Call(new object[]{r}, false, false, _engine);
    }
    return result;
}
}
}
