using System;
using System.Windows.Forms;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVInterfaces;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
[Serializable]
public class __VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING : JSCVariable
{
  /// <summary>
  /// This is the script text that this class runs, kept as source for reference and debugging.
  /// </summary>
  public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.LOGIN.LOGGED.FORCECLOSE\").Changing)\r\n{\r\n\tedvarlinked(\".{VELDETEC}.ADMIN.LOGIN.LOGGED.@\").Value=false;\r\n}\r\n";
  public const Double _edvjsc_time = 1.8331867016655735E+21;
  public static Int32 _edvjsc_line = 39035;

  [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
  public override Object ValueFromScript(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData)
  {
    // The slot order declared here (client 0, sender 1, data 2, helper functions 3 to 11, session
    // 12, arguments 13, return value 14) must match every localVars index used below. The nested
    // helpers read the client from slot 0 and the script data from slot 2 of their parent frame,
    // so renumbering these slots breaks every helper.
    StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(Object).TypeHandle, 12), new JSLocalField("arguments", typeof(Object).TypeHandle, 13), new JSLocalField("return value", typeof(Object).TypeHandle, 14) }, ((INeedEngine)this).GetEngine());
    Object __retval = null;
    try
    {ScriptFunction edvcodelinked = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvcodelinked", "hso", (String[])(new String[] { "pvarlink", "psubvar" }), new JSLocalField[] { new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvar = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvar", "hsp", (String[])(new String[] { "varName", "edvSender" }), new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvarlinked = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvarlinked", "hsq", (String[])(new String[] { "varLinkName" }), new JSLocalField[] { new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvarvalue = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvarvalue", "hsr", (String[])(new String[] { "varName" }), new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvarvalueserialized = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvarvalueserialized", "hss", (String[])(new String[] { "varName" }), new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvarname = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvarname", "hst", (String[])(new String[] { "varName", "edvSender" }), new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvnew = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvnew", "hsu", (String[])(new String[] { "source", "newName" }), new JSLocalField[] { new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvcode = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvcode", "hsv", (String[])(new String[] { "pvar", "args" }), new JSLocalField[] { new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));ScriptFunction edvDebugPause = (ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING).TypeHandle, "edvDebugPause", "hsw", (String[])(new String[] { "line", "localValues", "thisObject" }), new JSLocalField[] { new JSLocalField("line", typeof(Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:517", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()));
          {
            LateBinding __LateBinding_edvClient = new LateBinding("Changing");
            LateBinding __LateBinding_edvClient1 = new LateBinding("Value");
            Object __session = !global::Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
            Object __arguments = !global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
            LateBinding __LateBinding_edvClient0 = __LateBinding_edvClient;
            LateBinding __LateBinding_edvClient2 = __LateBinding_edvClient;
            // Before each late-bound call, all locals are copied into the engine frame, because
            // the called helper sees them only through the frame's slots and not through these C#
            // variables.
            Object[] __ltb = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            __ltb[0] = edvClient;
            __ltb[1] = edvSender;
            __ltb[2] = edvJSData;
            __ltb[3] = edvcodelinked;
            __ltb[4] = edvar;
            __ltb[5] = edvarlinked;
            __ltb[6] = edvarvalue;
            __ltb[7] = edvarvalueserialized;
            __ltb[8] = edvarname;
            __ltb[9] = edvnew;
            __ltb[10] = edvcode;
            __ltb[11] = edvDebugPause;
            __ltb[12] = __session;
            __ltb[13] = __arguments;
            __ltb[14] = __retval;
            Object __ltc = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (Object)edvar, (Object[])new Object[] { ".{VELDETEC}.ADMIN.LOGIN.LOGGED.FORCECLOSE" }, false, false, ((INeedEngine)this).GetEngine());
            // After the call, the values are read back from the frame, because a helper writes
            // slots 0 and 2 back on exit and may have changed them. Skipping this read would leave
            // the C# variables stale.
            Object[] __ltd = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (global::EDV.EDVServer.Client)__ltd[0];
            edvSender = (global::EDV.EDVServer.Variable)__ltd[1];
            edvJSData = (global::EDV.EDVServer.EDVJSData)__ltd[2];
            __session = __ltd[12];
            __arguments = __ltd[13];
            __retval = __ltd[14];
            // The object returned by edvar is converted to a script object and bound to the
            // "Changing" lookup. Both late bindings in the first group share one instance, so
            // setting obj here is what the test below reads.
            __LateBinding_edvClient2.obj = global::Microsoft.JScript.Convert.ToObject(__ltc, ((INeedEngine)this).GetEngine());
            // The property is looked up by name at run time. Any value that converts to true in
            // script rules, not only a real boolean, takes this branch. If nothing is changing,
            // the linked flag is left as it is.
            if (global::Microsoft.JScript.Convert.ToBoolean(__LateBinding_edvClient0.GetNonMissingValue(), true))
            {
              LateBinding __LateBinding_edvClient3 = __LateBinding_edvClient1;
              LateBinding __LateBinding_edvClient4 = __LateBinding_edvClient1;
              Object[] __lte = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
              __lte[0] = edvClient;
              __lte[1] = edvSender;
              __lte[2] = edvJSData;
              __lte[3] = edvcodelinked;
              __lte[4] = edvar;
              __lte[5] = edvarlinked;
              __lte[6] = edvarvalue;
              __lte[7] = edvarvalueserialized;
              __lte[8] = edvarname;
              __lte[9] = edvnew;
              __lte[10] = edvcode;
              __lte[11] = edvDebugPause;
              __lte[12] = __session;
              __lte[13] = __arguments;
              __lte[14] = __retval;
              // edvarlinked reads the variable named by this path and uses its value, converted to
              // text, as the name of a second variable. That second variable is the one whose
              // Value is cleared.
              Object __ltf = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (Object)edvarlinked, (Object[])new Object[] { ".{VELDETEC}.ADMIN.LOGIN.LOGGED.@" }, false, false, ((INeedEngine)this).GetEngine());
              Object[] __ltg = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
              edvClient = (global::EDV.EDVServer.Client)__ltg[0];
              edvSender = (global::EDV.EDVServer.Variable)__ltg[1];
              edvJSData = (global::EDV.EDVServer.EDVJSData)__ltg[2];
              __session = __ltg[12];
              __arguments = __ltg[13];
              __retval = __ltg[14];
              // The linked variable is bound to the "Value" late binding before SetValue.
              // Reversing these two steps would write to whatever object was bound before.
              __LateBinding_edvClient4.obj = global::Microsoft.JScript.Convert.ToObject(__ltf, ((INeedEngine)this).GetEngine());
              // Writing false is what ends the login. It runs only while the force-close setting
              // is in the middle of changing.
              __LateBinding_edvClient3.SetValue(false);
            }
            // The frame is refreshed once more at the end, so whatever the engine sees after this
            // script matches the final locals, whether or not the branch ran.
            Object[] __ltb_ = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            __ltb_[0] = edvClient;
            __ltb_[1] = edvSender;
            __ltb_[2] = edvJSData;
            __ltb_[3] = edvcodelinked;
            __ltb_[4] = edvar;
            __ltb_[5] = edvarlinked;
            __ltb_[6] = edvarvalue;
            __ltb_[7] = edvarvalueserialized;
            __ltb_[8] = edvarname;
            __ltb_[9] = edvnew;
            __ltb_[10] = edvcode;
            __ltb_[11] = edvDebugPause;
            __ltb_[12] = __session;
            __ltb_[13] = __arguments;
            __ltb_[14] = __retval;
          }
    }
    finally { ((INeedEngine)this).GetEngine().PopScriptObject(); }
    // __retval is never given a value by this script, so the caller always gets null.
    return __retval;
  }

  public __VELDETEC__ADMIN_LOGIN_LOGGED_FORCECLOSE_ONCHANGING(global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient)
  {
    // The variable is stored in base.me before the comparison. If it equals DBNull, the
    // constructor returns without registering this object on it.
    if (global::Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) return;
    // Registering this object on the variable links the variable to this script.
    base.me.jscObject = (global::EDV.EDVServer.EDVJSC.JSCVariable)this;
  }

  /// <summary>
  /// hso is the body of edvcodelinked. It takes the value of the variable named pvarlink, converts
  /// it to text, appends psubvar, and runs the code at the resulting path. For example, a value
  /// "A.B" with psubvar ".C" runs edvcode on "A.B.C".
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static Object hso(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
  {
    // Nested helpers take the client and script data from the enclosing ValueFromScript frame, the
    // parent of the current top, at slots 0 and 2.
    global::Microsoft.JScript.ScriptObject ltg = v.ScriptObjectStackTop().GetParent();
    Object[] ptl = ((StackFrame)ltg).localVars;
    Object __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)ptl[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)ptl[2];
    global::Microsoft.JScript.ScriptObject ltg_ = ltg.GetParent();
    LateBinding __LateBinding_edvClient = new LateBinding("ToString");
    // ToString is called late-bound on the value, so a null Value fails here before any code runs.
    __LateBinding_edvClient.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
    __retval = global::EDV.EDVServer.edvServer.edvcode(global::Microsoft.JScript.Convert.ToString(__LateBinding_edvClient.Call(new Object[] { }, false, false, v), true) + psubvar, edvClient, edvJSData);
    // The client and data are written back to the parent frame, so the caller's read-back after
    // the call sees the same objects.
    global::Microsoft.JScript.ScriptObject ltg0 = v.ScriptObjectStackTop().GetParent();
    Object[] ltg1 = ((StackFrame)ltg0).localVars;
    ltg1[0] = edvClient;
    ltg1[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject ltg0_ = ltg0.GetParent();
    return __retval;
  }

  /// <summary>
  /// hsp is the body of edvar. A non-null sender is looked up by name, relative to that sender.
  /// Otherwise the name is resolved through the server with the current client and data.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static global::EDV.EDVInterfaces.IVariable hsp(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String varName, global::EDV.EDVServer.Variable edvSender)
  {
    global::Microsoft.JScript.ScriptObject ltg = v.ScriptObjectStackTop().GetParent();
    Object[] ptl = ((StackFrame)ltg).localVars;
    global::EDV.EDVInterfaces.IVariable __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)ptl[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)ptl[2];
    global::Microsoft.JScript.ScriptObject ltg_ = ltg.GetParent();
    if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, (global::EDV.EDVServer.Variable)null))
    {
      __retval = edvSender[varName];
    }
    else
    {
      __retval = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
    }
    global::Microsoft.JScript.ScriptObject ltg0 = v.ScriptObjectStackTop().GetParent();
    Object[] ltg1 = ((StackFrame)ltg0).localVars;
    ltg1[0] = edvClient;
    ltg1[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject ltg0_ = ltg0.GetParent();
    return __retval;
  }

  /// <summary>
  /// hsq is the body of edvarlinked, a two-step lookup. The first variable's Value, converted to
  /// text, is the full name of the variable that is returned.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static global::EDV.EDVInterfaces.IVariable hsq(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
  {
    global::Microsoft.JScript.ScriptObject ltg = v.ScriptObjectStackTop().GetParent();
    Object[] ptl = ((StackFrame)ltg).localVars;
    global::EDV.EDVInterfaces.IVariable __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)ptl[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)ptl[2];
    global::Microsoft.JScript.ScriptObject ltg_ = ltg.GetParent();
    LateBinding __LateBinding_edvClient = new LateBinding("ToString");
    __LateBinding_edvClient.obj = global::Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
    __retval = global::EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString(__LateBinding_edvClient.Call(new Object[] { }, false, false, v), true), edvClient, edvJSData);
    global::Microsoft.JScript.ScriptObject ltg0 = v.ScriptObjectStackTop().GetParent();
    Object[] ltg1 = ((StackFrame)ltg0).localVars;
    ltg1[0] = edvClient;
    ltg1[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject ltg0_ = ltg0.GetParent();
    return __retval;
  }

  /// <summary>
  /// hsr is the body of edvarvalue. It returns the Value of the named variable directly, with no
  /// conversion.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static Object hsr(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
  {
    global::Microsoft.JScript.ScriptObject ltg = v.ScriptObjectStackTop().GetParent();
    Object[] ptl = ((StackFrame)ltg).localVars;
    Object __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)ptl[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)ptl[2];
    global::Microsoft.JScript.ScriptObject ltg_ = ltg.GetParent();
    __retval = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
    global::Microsoft.JScript.ScriptObject ltg0 = v.ScriptObjectStackTop().GetParent();
    Object[] ltg1 = ((StackFrame)ltg0).localVars;
    ltg1[0] = edvClient;
    ltg1[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject ltg0_ = ltg0.GetParent();
    return __retval;
  }

  /// <summary>
  /// hss is the body of edvarvalueserialized. It returns the serialized value unless that value is
  /// an array, in which case it returns DBNull, the script null. Only non-array serialized forms
  /// reach the script.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static Object hss(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
  {
    global::Microsoft.JScript.ScriptObject ltg = v.ScriptObjectStackTop().GetParent();
    Object[] ptl = ((StackFrame)ltg).localVars;
    Object __retval;
    Object value;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)ptl[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)ptl[2];
    global::Microsoft.JScript.ScriptObject ltg_ = ltg.GetParent();
    LateBinding __LateBinding_edvClient = new LateBinding("GetType");
    LateBinding __LateBinding_edvClient0 = new LateBinding("IsArray");
    // GetType is called on this value late-bound, so a null serialized value fails instead of
    // returning null.
    value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
    LateBinding __LateBinding_edvClient1 = __LateBinding_edvClient0;
    LateBinding __LateBinding_edvClient2 = __LateBinding_edvClient0;
    __LateBinding_edvClient.obj = global::Microsoft.JScript.Convert.ToObject(value, v);
    __LateBinding_edvClient2.obj = global::Microsoft.JScript.Convert.ToObject(__LateBinding_edvClient.Call(new Object[] { }, false, false, v), v);
    __retval = (global::Microsoft.JScript.Convert.ToBoolean(__LateBinding_edvClient1.GetNonMissingValue(), true)) ? System.DBNull.Value : value;
    global::Microsoft.JScript.ScriptObject ltg0 = v.ScriptObjectStackTop().GetParent();
    Object[] ltg1 = ((StackFrame)ltg0).localVars;
    ltg1[0] = edvClient;
    ltg1[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject ltg0_ = ltg0.GetParent();
    return __retval;
  }

  /// <summary>
  /// hst is the body of edvarname. It returns the variable's Name, resolved through the sender when
  /// one is given and through the server otherwise.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static String hst(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, String varName, global::EDV.EDVServer.Variable edvSender)
  {
    global::Microsoft.JScript.ScriptObject ltg = v.ScriptObjectStackTop().GetParent();
    Object[] ptl = ((StackFrame)ltg).localVars;
    String __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)ptl[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)ptl[2];
    global::Microsoft.JScript.ScriptObject ltg_ = ltg.GetParent();
    if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, (global::EDV.EDVServer.Variable)null))
    {
      __retval = edvSender[varName].Name;
    }
    else
    {
      __retval = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
    }
    global::Microsoft.JScript.ScriptObject ltg0 = v.ScriptObjectStackTop().GetParent();
    Object[] ltg1 = ((StackFrame)ltg0).localVars;
    ltg1[0] = edvClient;
    ltg1[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject ltg0_ = ltg0.GetParent();
    return __retval;
  }

  /// <summary>
  /// hsu is the body of edvnew. It needs only the client, so it reads and restores frame slot 0
  /// alone.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static global::EDV.EDVInterfaces.IVariable hsu(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
  {
    global::Microsoft.JScript.ScriptObject ltg = v.ScriptObjectStackTop().GetParent();
    global::EDV.EDVInterfaces.IVariable __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)((StackFrame)ltg).localVars[0];
    global::Microsoft.JScript.ScriptObject ltg_ = ltg.GetParent();
    // With no new name, the variable built from the model is returned as it is. With a name, the
    // client clones it under that name.
    if (null == (object)newName)
    {
      __retval = global::EDV.EDVServer.Variable.FromModel(source);
    }
    else
    {
      __retval = edvClient.Clone((global::EDV.EDVInterfaces.IVariable)global::EDV.EDVServer.Variable.FromModel(source), newName);
    }
    global::Microsoft.JScript.ScriptObject ltg0 = v.ScriptObjectStackTop().GetParent();
    ((StackFrame)ltg0).localVars[0] = edvClient;
    global::Microsoft.JScript.ScriptObject ltg0_ = ltg0.GetParent();
    return __retval;
  }

  /// <summary>
  /// hsv is the body of edvcode. When args is given, the code runs with fresh script data built
  /// from args. When args is null, the caller's data is reused, so arguments pass through
  /// unchanged.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
  public static Object hsv(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
  {
    global::Microsoft.JScript.ScriptObject ltg = v.ScriptObjectStackTop().GetParent();
    Object[] ptl = ((StackFrame)ltg).localVars;
    Object __retval;
    global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client)ptl[0];
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)ptl[2];
    global::Microsoft.JScript.ScriptObject ltg_ = ltg.GetParent();
    __retval = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (null != args) ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData);
    global::Microsoft.JScript.ScriptObject ltg0 = v.ScriptObjectStackTop().GetParent();
    Object[] ltg1 = ((StackFrame)ltg0).localVars;
    ltg1[0] = edvClient;
    ltg1[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject ltg0_ = ltg0.GetParent();
    return __retval;
  }

  /// <summary>
  /// hsw is the body of edvDebugPause. It blocks in the debugger until Pause returns null. Each
  /// string that Pause returns is evaluated in this frame, and its result, or "Error : " followed
  /// by the message, becomes the localValues handed to the next Pause.
  /// </summary>
  [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
  public static void hsw(Object /* this */ _this, Microsoft.JScript.Vsa.VsaEngine v, Int32 line, Object localValues, Object thisObject)
  {
    Object msg = null;
    Object __retval = null;
    global::Microsoft.JScript.ScriptObject ltg = v.ScriptObjectStackTop().GetParent();
    String toEval;
    global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData)((StackFrame)ltg).localVars[2];
    global::Microsoft.JScript.ScriptObject ltg_ = ltg.GetParent();
    // A debug id of 0 is sent when there is no script data. A null or DBNull thisObject is
    // replaced by this function's own this.
    while (null != (toEval = global::EDV.EDVServer.EDVDebug.Pause((!global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (!(global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : _this)))
    {
      try
      {
        // Slot 2 of the parent frame and all of this frame's locals are published before the
        // evaluation, so the evaluated text can read and assign them by name.
        global::Microsoft.JScript.ScriptObject ltg0 = v.ScriptObjectStackTop().GetParent();
        ((StackFrame)ltg0).localVars[2] = edvJSData;
        global::Microsoft.JScript.ScriptObject ltg0_ = ltg0.GetParent();
        Object[] ltt = ((StackFrame)v.ScriptObjectStackTop()).localVars;
        ltt[0] = line;
        ltt[1] = localValues;
        ltt[2] = thisObject;
        ltt[3] = toEval;
        ltt[4] = msg;
        ltt[5] = __retval;
        ltt[6] = edvJSData;
        // The evaluation runs in the current engine scope. An assignment in the text changes the
        // frame slots, not these C# variables.
        Object __78 = global::Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
        // Everything the evaluation may have assigned is read back from the frames. The evaluation
        // result then replaces localValues, so the next Pause shows it.
        global::Microsoft.JScript.ScriptObject ltu = v.ScriptObjectStackTop().GetParent();
        edvJSData = (global::EDV.EDVServer.EDVJSData)((StackFrame)ltu).localVars[2];
        global::Microsoft.JScript.ScriptObject ltu_ = ltu.GetParent();
        Object[] uta = ((StackFrame)v.ScriptObjectStackTop()).localVars;
        line = (Int32)global::Microsoft.JScript.Convert.Coerce2(uta[0], TypeCode.Int32, false);
        localValues = uta[1];
        thisObject = uta[2];
        toEval = global::Microsoft.JScript.Convert.ToString(uta[3], true);
        msg = uta[4];
        __retval = uta[5];
        edvJSData = (global::EDV.EDVServer.EDVJSData)uta[6];
        localValues = __78;
      }
      catch (System.Exception try0__catch__all0)
      {
        // Any exception ends only this evaluation, not the loop. Its message goes back to the
        // debugger as text, and the pause continues.
        msg = Try.JScriptExceptionValue(try0__catch__all0, v);
        localValues = "Error : " + global::Microsoft.JScript.Convert.ToString(msg, true);
      }
    }
    // When the loop ends, the final values are written back to both frames, matching the other
    // helpers' write-back on exit.
    global::Microsoft.JScript.ScriptObject ltg1 = v.ScriptObjectStackTop().GetParent();
    (((StackFrame)ltg1).localVars)[2] = edvJSData;
    global::Microsoft.JScript.ScriptObject ltg1_ = ltg1.GetParent();
    Object[] ultra = ((StackFrame)v.ScriptObjectStackTop()).localVars;
    ultra[0] = line;
    ultra[1] = localValues;
    ultra[2] = thisObject;
    ultra[3] = toEval;
    ultra[4] = msg;
    ultra[5] = __retval;
    ultra[6] = edvJSData;
  }
}

}
