/*
 * Runs a short script attached to a server variable: when the variable at the FORCECLOSE path
 * reports Changing, the variable whose name is stored at the linked ".@" path gets its Value set
 * to false. ValueFromScript pushes a 15-slot stack frame and copies the client, sender, script
 * data and nine helper functions into it. The static helper methods below read the client and data
 * back out of that frame through the engine's scope chain and write them back before returning.
 * Around every helper call, ValueFromScript copies its locals into the frame beforehand and
 * reloads them afterwards, so both sides see the same values.
 */
using System;
using System.Windows.Forms;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVInterfaces;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Serializable script object for one variable event. The constructor links it to its Variable
/// through base.me and that variable's jscObject, and ValueFromScript runs the body each time it is
/// invoked.
/// </summary>
[Serializable]
public class __VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING : JSCVariable
{
  /// <summary>
  /// Script text that ValueFromScript carries out: test Changing on one variable and, if true, set
  /// Value to false on the variable it links to. The text is kept as data and is not parsed by any
  /// method here.
  /// </summary>
  public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.LOGIN.LOGGED.FORCECLOSE\").Changing)\r\n{\r\n\tedvarlinked(\".{VELDETEC}.ADMIN.LOGIN.LOGGED.@\").Value=false;\r\n}\r\n";
  public const Double _edvjsc_time = 1.8331867016655735E+21;
  public static Int32 _edvjsc_line = 39035;

  /// <summary>
  /// HasStackFrame matches the explicit PushStackFrameForMethod and PopScriptObject pair in the
  /// body. The helpers rely on this frame being the parent of whatever is on top of the scope stack
  /// when they run.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
  public override Object ValueFromScript(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData)
  {
    // Slot order is a contract: the helpers read the client from slot 0 and the script data from
    // slot 2. EdvDebugPause also writes slot 2. Changing the order or inserting a slot before 2
    // breaks every helper. The frame is popped in the finally block, so it comes off the stack on
    // both success and exception.
    StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(Object).TypeHandle, 12), new JSLocalField("arguments", typeof(Object).TypeHandle, 13), new JSLocalField("return value", typeof(Object).TypeHandle, 14) }, ((INeedEngine)this).GetEngine());
    // Stays null unless a callee writes slot 14. It is reloaded from that slot after each helper
    // call and returned at the end.
    Object __retval = null;
    // Builds the nine helper functions for this call. Each ScriptFunction is bound by name to one
    // of the static methods below, such as "EdvVar" for edvar, and carries its own parameter list
    // and source text. The edvDebugPause declaration is the only one passed true where the others
    // pass false.
    try
    {ScriptFunction edvcodelinked = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", (String[])(new String[] { "pvarlink", "psubvar" }), new JSLocalField[] { new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvar = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvar", "EdvVar", (String[])(new String[] { "varName", "edvSender" }), new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvarlinked = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", (String[])(new String[] { "varLinkName" }), new JSLocalField[] { new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvarvalue = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", (String[])(new String[] { "varName" }), new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvarvalueserialized = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", (String[])(new String[] { "varName" }), new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvarname = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", (String[])(new String[] { "varName", "edvSender" }), new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvnew = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", (String[])(new String[] { "source", "newName" }), new JSLocalField[] { new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvcode = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", (String[])(new String[] { "pvar", "args" }), new JSLocalField[] { new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvDebugPause = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", (String[])(new String[] { "line", "localValues", "thisObject" }), new JSLocalField[] { new JSLocalField("line", typeof(Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:517", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));
          {
            // Member lookups bound by name at run time. They work on whatever object edvar and
            // edvarlinked return, whatever its static type.
            LateBinding changingBinding = new LateBinding("Changing");
            LateBinding valueBinding = new LateBinding("Value");
            // If edvClient compares equal to DBNull.Value under JScript equality, session is null
            // and jsObject is never read.
            Object session = !global::Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
            // Same guard as session: arguments is null when edvJSData compares equal to
            // DBNull.Value, otherwise it is the data's Arguments.
            Object arguments = !global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
            // The top of the scope stack is the frame pushed above, so these are the same slots
            // the helpers find through GetParent.
            Object[] locals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            // Locals are copied into the frame before each call into script, because edvar runs as
            // a separate method and reads client and data from slots 0 and 2, not from these C#
            // variables.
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
            locals[14] = __retval;
            // Calls edvar with the name alone and the default this object. This method's own
            // edvSender is not passed, so the lookup does not go through the sender that triggered
            // this event.
            Object forceCloseVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.LOGIN.LOGGED.FORCECLOSE" }, false, false, ((INeedEngine)this).GetEngine());
            // After the call the locals are reloaded from the frame, since a helper may have
            // written slots 0 and 2. Only the value slots 0–2 and 12–14 are reloaded; the function
            // slots 3–11 keep their local values.
            Object[] localsAfterEdvar = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (global::EDV.EDVServer.Client)localsAfterEdvar[0];
            edvSender = (global::EDV.EDVServer.Variable)localsAfterEdvar[1];
            edvJSData = (global::EDV.EDVServer.EDVJSData)localsAfterEdvar[2];
            session = localsAfterEdvar[12];
            arguments = localsAfterEdvar[13];
            __retval = localsAfterEdvar[14];
            // The object returned by edvar is converted to a script object and bound to the
            // "Changing" lookup, which the test below reads.
            changingBinding.obj = global::Microsoft.JScript.Convert.ToObject(forceCloseVariable, ((INeedEngine)this).GetEngine());
            // The body runs only when Changing converts to true. Otherwise control goes straight
            // to the final write-back and the method returns the null __retval.
            if (global::Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
            {
              // Same copy-in step as before edvar, so that edvarlinked sees the current client and
              // data in slots 0 and 2.
              Object[] localsBeforeLinked = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
              localsBeforeLinked[0] = edvClient;
              localsBeforeLinked[1] = edvSender;
              localsBeforeLinked[2] = edvJSData;
              localsBeforeLinked[3] = edvcodelinked;
              localsBeforeLinked[4] = edvar;
              localsBeforeLinked[5] = edvarlinked;
              localsBeforeLinked[6] = edvarvalue;
              localsBeforeLinked[7] = edvarvalueserialized;
              localsBeforeLinked[8] = edvarname;
              localsBeforeLinked[9] = edvnew;
              localsBeforeLinked[10] = edvcode;
              localsBeforeLinked[11] = edvDebugPause;
              localsBeforeLinked[12] = session;
              localsBeforeLinked[13] = arguments;
              localsBeforeLinked[14] = __retval;
              // Two-step lookup through edvarlinked. If the variable named by this path holds
              // "X.Y", the variable "X.Y" is returned, and that is the one whose Value is cleared
              // below.
              Object loggedVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvarlinked, new Object[] { ".{VELDETEC}.ADMIN.LOGIN.LOGGED.@" }, false, false, ((INeedEngine)this).GetEngine());
              // Reload after edvarlinked for the same reason as after edvar, since EdvVarLinked
              // writes slots 0 and 2 before returning.
              Object[] localsAfterLinked = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
              edvClient = (global::EDV.EDVServer.Client)localsAfterLinked[0];
              edvSender = (global::EDV.EDVServer.Variable)localsAfterLinked[1];
              edvJSData = (global::EDV.EDVServer.EDVJSData)localsAfterLinked[2];
              session = localsAfterLinked[12];
              arguments = localsAfterLinked[13];
              __retval = localsAfterLinked[14];
              // Late binding sets Value on the returned object by name, so any object exposing a
              // writable Value member is accepted.
              valueBinding.obj = global::Microsoft.JScript.Convert.ToObject(loggedVariable, ((INeedEngine)this).GetEngine());
              valueBinding.SetValue(false);
            }
            // Final copy-in leaves the frame holding the method's last values at the moment the
            // frame is popped.
            Object[] finalLocals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            finalLocals[0] = edvClient;
            finalLocals[1] = edvSender;
            finalLocals[2] = edvJSData;
            finalLocals[3] = edvcodelinked;
            finalLocals[4] = edvar;
            finalLocals[5] = edvarlinked;
            finalLocals[6] = edvarvalue;
            finalLocals[7] = edvarvalueserialized;
            finalLocals[8] = edvarname;
            finalLocals[9] = edvnew;
            finalLocals[10] = edvcode;
            finalLocals[11] = edvDebugPause;
            finalLocals[12] = session;
            finalLocals[13] = arguments;
            finalLocals[14] = __retval;
          }
    }
    finally { ((INeedEngine)this).GetEngine().PopScriptObject(); }
    // Returns slot 14's last reloaded value. The script sets no return value, so this is null
    // unless a helper wrote that slot.
    return __retval;
  }

  /// <summary>
  /// Links the script object and its variable in both directions: base.me points to v, and
  /// v.jscObject points back to this object.
  /// </summary>
  public __VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING(global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient)
  {
    // base.me is assigned before the test, so it is set even when v compares equal to DBNull.Value
    // and the method returns early without setting jscObject.
    if (global::Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) return;
    base.me.jscObject = (global::EDV.EDVServer.EDVJSC.JSCVariable)this;
  }

  /// <summary>
  /// EdvCodeLinked is the body of edvcodelinked. It takes the value of the variable named pvarlink, converts
  /// it to text, appends psubvar, and runs the code at the resulting path. For example, a value
  /// "A.B" with psubvar ".C" runs edvcode on "A.B.C".
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static Object EdvCodeLinked(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
  {
    // The caller's frame is found as the parent of the top of the scope stack. Slots 0 and 2 of
    // that frame supply the client and data that ValueFromScript stored there.
    global::Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
    Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
    Object __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)parentLocals[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)parentLocals[2];
    global::Microsoft.JScript.ScriptObject enclosingParent = enclosingScope.GetParent();
    // ToString is called through late binding on the Value after converting it to a script object,
    // so the text comes from the value's own ToString.
    LateBinding toStringBinding = new LateBinding("ToString");
    toStringBinding.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
    // The converted text and psubvar are joined with no separator, so any dot between the two
    // parts must already be in psubvar.
    __retval = global::EDV.EDVServer.edvServer.edvcode(global::Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] { }, false, false, v), true) + psubvar, edvClient, edvJSData);
    // Writes the client and data back into the caller's slots 0 and 2. ValueFromScript reloads
    // those slots right after the call, so the values must be present there.
    global::Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
    Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
    writeBackLocals[0] = edvClient;
    writeBackLocals[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject writeBackParent = writeBackScope.GetParent();
    return __retval;
  }

  /// <summary>
  /// EdvVar is the body of edvar. A non-null sender is looked up by name, relative to that sender.
  /// Otherwise the name is resolved through the server with the current client and data.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static global::EDV.EDVInterfaces.IVariable EdvVar(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String varName, global::EDV.EDVServer.Variable edvSender)
  {
    // Same frame access as in EdvCodeLinked: slot 0 is the client and slot 2 the script data of
    // the enclosing ValueFromScript frame.
    global::Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
    Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
    global::EDV.EDVInterfaces.IVariable __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)parentLocals[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)parentLocals[2];
    global::Microsoft.JScript.ScriptObject enclosingParent = enclosingScope.GetParent();
    // The branch uses JScript equality against a null Variable. A sender that compares equal to
    // null falls through to the server lookup, which uses this frame's client and data.
    if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, (global::EDV.EDVServer.Variable)null))
    {
      // Resolution relative to the sender uses only the sender's indexer; the client and data are
      // not consulted on this path.
      __retval = edvSender[varName];
    }
    else
    {
      __retval = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
    }
    // Write-back of slots 0 and 2, which the caller reloads after each helper call.
    global::Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
    Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
    writeBackLocals[0] = edvClient;
    writeBackLocals[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject writeBackParent = writeBackScope.GetParent();
    return __retval;
  }

  /// <summary>
  /// EdvVarLinked is the body of edvarlinked, a two-step lookup. The first variable's Value, converted to
  /// text, is the full name of the variable that is returned.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static global::EDV.EDVInterfaces.IVariable EdvVarLinked(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
  {
    // Reads the client and data from the enclosing frame, as the other helpers do; both lookups
    // below use the same pair.
    global::Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
    Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
    global::EDV.EDVInterfaces.IVariable __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)parentLocals[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)parentLocals[2];
    global::Microsoft.JScript.ScriptObject enclosingParent = enclosingScope.GetParent();
    LateBinding toStringBinding = new LateBinding("ToString");
    // First lookup: the Value of the variable named varLinkName is converted to a script object so
    // that ToString can be called by name.
    toStringBinding.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
    // Second lookup: the text from ToString is used unchanged as the full variable name passed to
    // the server's edvar.
    __retval = global::EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] { }, false, false, v), true), edvClient, edvJSData);
    // Write-back of slots 0 and 2 for the caller to reload.
    global::Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
    Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
    writeBackLocals[0] = edvClient;
    writeBackLocals[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject writeBackParent = writeBackScope.GetParent();
    return __retval;
  }

  /// <summary>
  /// EdvVarValue is the body of edvarvalue. It returns the Value of the named variable directly, with no
  /// conversion.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static Object EdvVarValue(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
  {
    // Reads the client and data from slots 0 and 2 of the enclosing frame.
    global::Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
    Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
    Object __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)parentLocals[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)parentLocals[2];
    global::Microsoft.JScript.ScriptObject enclosingParent = enclosingScope.GetParent();
    // Value is returned as it is, so its type is whatever the variable holds.
    __retval = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
    // Write-back of slots 0 and 2 for the caller to reload.
    global::Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
    Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
    writeBackLocals[0] = edvClient;
    writeBackLocals[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject writeBackParent = writeBackScope.GetParent();
    return __retval;
  }

  /// <summary>
  /// EdvVarValueSerialized is the body of edvarvalueserialized. It returns the serialized value unless that value is
  /// an array, in which case it returns DBNull, the script null. Only non-array serialized forms
  /// reach the script.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static Object EdvVarValueSerialized(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
  {
    // Reads the client and data from slots 0 and 2 of the enclosing frame.
    global::Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
    Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
    Object __retval;
    Object value;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)parentLocals[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)parentLocals[2];
    global::Microsoft.JScript.ScriptObject enclosingParent = enclosingScope.GetParent();
    // GetType and IsArray are both reached by name at run time, so the test needs only the
    // serialized value's run-time type.
    LateBinding getTypeBinding = new LateBinding("GetType");
    LateBinding isArrayBinding = new LateBinding("IsArray");
    // ValueSerialized is read once into value, and that same object is both tested and returned.
    value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
    getTypeBinding.obj = global::Microsoft.JScript.Convert.ToObject(value, v);
    isArrayBinding.obj = global::Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[] { }, false, false, v), v);
    // For example, a serialized value whose run-time type is an array yields DBNull.Value, while a
    // string is returned as it is.
    __retval = (global::Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) ? System.DBNull.Value : value;
    // Write-back of slots 0 and 2 for the caller to reload.
    global::Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
    Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
    writeBackLocals[0] = edvClient;
    writeBackLocals[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject writeBackParent = writeBackScope.GetParent();
    return __retval;
  }

  /// <summary>
  /// EdvVarName is the body of edvarname. It returns the variable's Name, resolved through the sender when
  /// one is given and through the server otherwise.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static String EdvVarName(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String varName, global::EDV.EDVServer.Variable edvSender)
  {
    // Reads the client and data from slots 0 and 2 of the enclosing frame.
    global::Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
    Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
    String __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)parentLocals[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)parentLocals[2];
    global::Microsoft.JScript.ScriptObject enclosingParent = enclosingScope.GetParent();
    // Same sender test as in EdvVar. Only the Name of the resolved variable is returned, not the
    // variable itself.
    if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, (global::EDV.EDVServer.Variable)null))
    {
      __retval = edvSender[varName].Name;
    }
    else
    {
      __retval = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
    }
    // Write-back of slots 0 and 2 for the caller to reload.
    global::Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
    Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
    writeBackLocals[0] = edvClient;
    writeBackLocals[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject writeBackParent = writeBackScope.GetParent();
    return __retval;
  }

  /// <summary>
  /// EdvNew is the body of edvnew. It needs only the client, so it reads and restores frame slot 0
  /// alone.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static global::EDV.EDVInterfaces.IVariable EdvNew(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
  {
    global::Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
    global::EDV.EDVInterfaces.IVariable __retval;
    // Slot 0 is cast to Client and read directly; script data is not read here.
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
    global::Microsoft.JScript.ScriptObject enclosingParent = enclosingScope.GetParent();
    // A null newName returns the model-built variable as it is; any other name goes through Clone
    // on the client.
    if (null == (object)newName)
    {
      __retval = global::EDV.EDVServer.Variable.FromModel(source);
    }
    else
    {
      // FromModel builds the variable first, then the client clones it under newName. The clone,
      // not the FromModel result, is returned.
      __retval = edvClient.Clone((global::EDV.EDVInterfaces.IVariable)global::EDV.EDVServer.Variable.FromModel(source), newName);
    }
    // Only slot 0 is written back, which matches the one slot this method read.
    global::Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
    ((StackFrame)writeBackScope).localVars[0] = edvClient;
    global::Microsoft.JScript.ScriptObject writeBackParent = writeBackScope.GetParent();
    return __retval;
  }

  /// <summary>
  /// EdvCode is the body of edvcode. When args is given, the code runs with fresh script data built
  /// from args. When args is null, the caller's data is reused, so arguments pass through
  /// unchanged.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static Object EdvCode(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
  {
    // Reads the client and data from slots 0 and 2 of the enclosing frame.
    global::Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
    Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
    Object __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)parentLocals[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)parentLocals[2];
    global::Microsoft.JScript.ScriptObject enclosingParent = enclosingScope.GetParent();
    // A non-null args builds new EDVJSData for this call only. The caller's edvJSData local is
    // left as it was.
    __retval = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (null != args) ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData);
    // Writes back the original edvJSData, not any data built from args, so the caller's slot 2 is
    // unchanged by a call with args.
    global::Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
    Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
    writeBackLocals[0] = edvClient;
    writeBackLocals[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject writeBackParent = writeBackScope.GetParent();
    return __retval;
  }

  /// <summary>
  /// EdvDebugPause is the body of edvDebugPause. It blocks in the debugger until Pause returns null. Each
  /// string that Pause returns is evaluated in this frame, and its result, or "Error : " followed
  /// by the message, becomes the localValues handed to the next Pause.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
  public static void EdvDebugPause(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, Int32 line, Object localValues, Object thisObject)
  {
    // msg and __retval are also kept in this method's own frame slots 4 and 5, so code evaluated
    // during a pause can read them by name.
    Object msg = null;
    Object __retval = null;
    global::Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
    String toEval;
    // Only the script data is read from the enclosing frame. Its edvDebugId identifies this script
    // to EDVDebug.Pause.
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
    global::Microsoft.JScript.ScriptObject enclosingParent = enclosingScope.GetParent();
    // The debug id is 0 when edvJSData compares equal to DBNull.Value. If thisObject is null or
    // DBNull, the _this passed to this method is handed to Pause instead. The loop repeats until
    // Pause returns null.
    while (null != (toEval = global::EDV.EDVServer.EDVDebug.Pause((!global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (!(global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : _this)))
    {
      try
      {
        // Before evaluating, the data is written to the enclosing frame's slot 2 and every local
        // to this method's own frame, so the evaluated text can read them by name.
        global::Microsoft.JScript.ScriptObject scopeBeforeEval = v.ScriptObjectStackTop().GetParent();
        ((StackFrame)scopeBeforeEval).localVars[2] = edvJSData;
        global::Microsoft.JScript.ScriptObject parentBeforeEval = scopeBeforeEval.GetParent();
        Object[] ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
        ownLocals[0] = line;
        ownLocals[1] = localValues;
        ownLocals[2] = thisObject;
        ownLocals[3] = toEval;
        ownLocals[4] = msg;
        ownLocals[5] = __retval;
        ownLocals[6] = edvJSData;
        // Evaluates the text Pause returned, in engine v. Any exception it throws is caught below
        // and becomes the next localValues.
        Object evalResult = global::Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
        // Locals are reloaded from both frames, since the evaluated text may assign to names such
        // as line or edvJSData.
        global::Microsoft.JScript.ScriptObject scopeAfterEval = v.ScriptObjectStackTop().GetParent();
        edvJSData = (global::EDV.EDVServer.EDVJSData)((StackFrame)scopeAfterEval).localVars[2];
        global::Microsoft.JScript.ScriptObject parentAfterEval = scopeAfterEval.GetParent();
        Object[] localsAfterEval = ((StackFrame)v.ScriptObjectStackTop()).localVars;
        // line is coerced back to Int32 because evaluated code may have stored a value of another
        // type in slot 0.
        line = (Int32)global::Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], TypeCode.Int32, false);
        localValues = localsAfterEval[1];
        thisObject = localsAfterEval[2];
        toEval = global::Microsoft.JScript.Convert.ToString(localsAfterEval[3], true);
        msg = localsAfterEval[4];
        __retval = localsAfterEval[5];
        edvJSData = (global::EDV.EDVServer.EDVJSData)localsAfterEval[6];
        // Set last, so the result of the evaluation replaces any value the evaluated code assigned
        // to localValues.
        localValues = evalResult;
      }
      catch (System.Exception exception)
      {
        // The exception is turned into its script value, and its string form follows "Error : " in
        // the next localValues. For example, a thrown message "x" gives "Error : x".
        msg = Try.JScriptExceptionValue(exception, v);
        localValues = "Error : " + global::Microsoft.JScript.Convert.ToString(msg, true);
      }
    }
    // Once Pause returns null, the final data and locals are written back to both frames before
    // the method returns.
    global::Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
    (((StackFrame)finalScope).localVars)[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject finalParent = finalScope.GetParent();
    Object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
    finalLocals[0] = line;
    finalLocals[1] = localValues;
    finalLocals[2] = thisObject;
    finalLocals[3] = toEval;
    finalLocals[4] = msg;
    finalLocals[5] = __retval;
    finalLocals[6] = edvJSData;
  }
}

}
