using System;
using System.Text;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// Wraps a single script. It sends the {WEB} object's Main.Where result back as text. The static
  /// members after Where carry the bodies of the script helpers declared there.
  /// </summary>
  [Serializable]
  public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE : JSCVariable
  {
    public static object _edvjsc_source;
    public const double _edvjsc_time = 1.8331867016655536E+21;
    public static int _edvjsc_line;

    static __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE()
    {
      // This is the script source this class runs; the helper declarations in Where carry their
      // own source.
      __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE._edvjsc_source = (object) "echo(edv[\"{WEB}\"].Main.Where(edvSender, arguments, edvClient));\r\n\r\necho(\"\\r\\n\");";
      __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE._edvjsc_line = 46902;
    }

    public __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE(Variable v, Client edvClient)
    {
      object obj;
      // The script object is attached to the parent of the given variable, not to the variable
      // itself.
      IVariable parent = v.Parent;
      this.me = (Variable) (obj = (object) parent);
      // If there is no parent, the object is left unattached and me stays empty.
      if (Equality.JScriptEquals(obj, DBNull.Value))
        return;
      this.me.jscObject = (JSCVariable) this;
    }

    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
    {
      object returnValue = null;
      VsaEngine engine = ((INeedEngine) this).GetEngine();
      // This pushes a frame with 19 named slots, so the nested helpers and debug eval can find the
      // locals by name and index. The frame is popped in the finally block below.
      StackFrame.PushStackFrameForMethod((object) this, new JSLocalField[19]{ new JSLocalField("edvClient", typeof (Client).TypeHandle, 0), new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof (StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof (ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof (ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof (ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof (ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof (ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof (ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof (ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof (ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof (ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof (ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof (ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof (ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof (object).TypeHandle, 16), new JSLocalField("arguments", typeof (object).TypeHandle, 17), new JSLocalField("return value", typeof (object).TypeHandle, 18)}, engine);
      try
      {
        // Each helper is declared as a script function that shares this frame. Their source text
        // matches the static methods of the same name below.
        ScriptFunction scriptFunction1 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "echo", new string[2]
        {
          "expr",
          "newLine"
        }, new JSLocalField[4]{ new JSLocalField("expr", typeof (object).TypeHandle, 0), new JSLocalField("newLine", typeof (bool).TypeHandle, 1), new JSLocalField("return value", typeof (object).TypeHandle, 2), new JSLocalField("_echocode", typeof (StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction2 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[2]
        {
          "pvar",
          "args"
        }, new JSLocalField[6]{ new JSLocalField("pvar", typeof (object).TypeHandle, 0), new JSLocalField("args", typeof (object).TypeHandle, 1), new JSLocalField("return value", typeof (string).TypeHandle, 2), new JSLocalField("echo", typeof (ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof (Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction3 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[2]
        {
          "pvarlink",
          "psubvar"
        }, new JSLocalField[6]{ new JSLocalField("pvarlink", typeof (string).TypeHandle, 0), new JSLocalField("psubvar", typeof (string).TypeHandle, 1), new JSLocalField("varName", typeof (object).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof (ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction4 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[2]
        {
          "pvarlink",
          "psubvar"
        }, new JSLocalField[5]{ new JSLocalField("pvarlink", typeof (string).TypeHandle, 0), new JSLocalField("psubvar", typeof (string).TypeHandle, 1), new JSLocalField("return value", typeof (object).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction5 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "edvar", new string[2]
        {
          "varName",
          "edvSender"
        }, new JSLocalField[5]{ new JSLocalField("varName", typeof (string).TypeHandle, 0), new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1), new JSLocalField("return value", typeof (IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction6 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[1]
        {
          "varLinkName"
        }, new JSLocalField[4]{ new JSLocalField("varLinkName", typeof (string).TypeHandle, 0), new JSLocalField("return value", typeof (IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof (Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction7 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[1]
        {
          "varName"
        }, new JSLocalField[4]{ new JSLocalField("varName", typeof (string).TypeHandle, 0), new JSLocalField("return value", typeof (object).TypeHandle, 1), new JSLocalField("edvClient", typeof (Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction8 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[1]
        {
          "varName"
        }, new JSLocalField[5]{ new JSLocalField("varName", typeof (string).TypeHandle, 0), new JSLocalField("value", typeof (object).TypeHandle, 1), new JSLocalField("return value", typeof (object).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction9 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new string[2]
        {
          "varName",
          "edvSender"
        }, new JSLocalField[5]{ new JSLocalField("varName", typeof (string).TypeHandle, 0), new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1), new JSLocalField("return value", typeof (string).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction10 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new string[2]
        {
          "source",
          "newName"
        }, new JSLocalField[4]{ new JSLocalField("source", typeof (object).TypeHandle, 0), new JSLocalField("newName", typeof (string).TypeHandle, 1), new JSLocalField("return value", typeof (IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction11 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new string[2]
        {
          "pvar",
          "args"
        }, new JSLocalField[5]{ new JSLocalField("pvar", typeof (object).TypeHandle, 0), new JSLocalField("args", typeof (object).TypeHandle, 1), new JSLocalField("return value", typeof (object).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction scriptFunction12 = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[3]
        {
          "line",
          "localValues",
          "thisObject"
        }, new JSLocalField[7]{ new JSLocalField("line", typeof (int).TypeHandle, 0), new JSLocalField("localValues", typeof (object).TypeHandle, 1), new JSLocalField("thisObject", typeof (object).TypeHandle, 2), new JSLocalField("toEval", typeof (string).TypeHandle, 3), new JSLocalField("msg:622", typeof (object).TypeHandle, 4), new JSLocalField("return value", typeof (object).TypeHandle, 5), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        LateBinding lateBinding1 = new LateBinding("Main");
        LateBinding lateBinding2 = new LateBinding("Where");
        // With no client, session is null; otherwise it is the client's script object.
        object session = !Equality.JScriptEquals((object) edvClient, DBNull.Value) ? (object) edvClient.jsObject : (object) null;
        // With no edvJSData, the script's arguments are null; otherwise they are the request
        // arguments Where receives.
        object arguments = !Equality.JScriptEquals((object) edvJSData, DBNull.Value) ? (object) edvJSData.Arguments : (object) null;
        // The slot order must match the JSLocalField array pushed above: 0 edvClient, 1 edvSender,
        // 2 edvJSData, 3 _echocode, 4 to 15 the helper functions, 16 session, 17 arguments, 18
        // return value. The nested helpers read these slots by index.
        object[] localVars = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
        localVars[0] = (object) edvClient;
        localVars[1] = (object) edvSender;
        localVars[2] = (object) edvJSData;
        // _echocode starts as null; the first echo call creates the builder.
        localVars[3] = (object) null;
        localVars[4] = (object) scriptFunction1;
        localVars[5] = (object) scriptFunction2;
        localVars[6] = (object) scriptFunction3;
        localVars[7] = (object) scriptFunction4;
        localVars[8] = (object) scriptFunction5;
        localVars[9] = (object) scriptFunction6;
        localVars[10] = (object) scriptFunction7;
        localVars[11] = (object) scriptFunction8;
        localVars[12] = (object) scriptFunction9;
        localVars[13] = (object) scriptFunction10;
        localVars[14] = (object) scriptFunction11;
        localVars[15] = (object) scriptFunction12;
        localVars[16] = session;
        localVars[17] = arguments;
        localVars[18] = returnValue;
        // The this-object is taken once here and used for the first echo call; the second echo
        // call asks the stack top again.
        object thisObject = ((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
        // This evaluates edv["{WEB}"] from the script source on the default this-object.
        object web = LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object) JSCVariable.edv, new object[1]
        {
          (object) "{WEB}"
        }, false, true, engine);
        // "Main" is read as a member of the {WEB} object, and "Where" is then called on that
        // result.
        lateBinding1.obj = Convert.ToObject(web, engine);
        lateBinding2.obj = Convert.ToObject(lateBinding1.GetNonMissingValue(), engine);
        // The arguments follow the script order Where(edvSender, arguments, edvClient), taken from
        // frame slots 1, 17 and 0. Reordering the slots or the array passes the wrong values.
        object whereResult = lateBinding2.Call(new object[3]
        {
          localVars[1],
          localVars[17],
          localVars[0]
        }, false, false, engine);
        // The Where result is appended without a line break, because newLine is not passed and so
        // stays false.
        LateBinding.CallValue(thisObject, (object) scriptFunction1, new object[1]
        {
          whereResult
        }, false, false, engine);
        // The script's echo("\r\n") adds the line break as text, so a page whose Where result is
        // "a = 1" gives "a = 1\r\n".
        LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object) scriptFunction1, new object[1]
        {
          (object) "\r\n"
        }, false, false, engine);
        // echo stores the builder in slot 3 of this frame, so the text can only be collected here,
        // after both echo calls.
        StringBuilder echoCode = (StringBuilder) localVars[3];
        // If echo never ran, slot 3 still holds the null set above and the page returns DBNull
        // rather than an empty string.
        returnValue = !Equality.JScriptEquals((object) echoCode, DBNull.Value) ? (object) echoCode.ToString() : (object) DBNull.Value;
        localVars[18] = returnValue;
      }
      finally
      {
        // This pops the frame pushed at the top of the method even when Where or echo throws, so
        // the engine's scope stack stays balanced.
        engine.PopScriptObject();
      }
      return returnValue;
    }

    /// <summary>
    /// Builds the page output in the enclosing frame's _echocode slot (index 3). Strings pass
    /// through unchanged, booleans become "true" or "false", undefined and null become empty text,
    /// and anything else uses its ToString.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void echo(object @this, VsaEngine v, object expr, bool newLine)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      // The builder lives in the caller's frame, so each echo call appends to the same text.
      StringBuilder stringBuilder = (StringBuilder) ((StackFrame) parent1).localVars[3];
      LateBinding lateBinding1 = new LateBinding("ToString");
      LateBinding lateBinding2 = new LateBinding("ToString");
      string str = Typeof.JScriptTypeof(expr);
      switch (str)
      {
        case "string":
          break;
        case "boolean":
          expr = !Convert.ToBoolean(expr, true) ? (object) "false" : (object) "true";
          break;
        case "datetime":
          lateBinding1.obj = Convert.ToObject(expr, v);
          expr = lateBinding1.Call(new object[0], false, false, v);
          break;
        case "undefined":
          expr = (object) "";
          break;
        default:
          object obj2;
          if (Equality.JScriptEquals(expr, DBNull.Value))
          {
            obj2 = (object) "";
          }
          else
          {
            lateBinding2.obj = Convert.ToObject(expr, v);
            obj2 = lateBinding2.Call(new object[0], false, false, v);
          }
          expr = obj2;
          break;
      }
      // The builder is created lazily here, and stored back at the end, so slot 3 holds it for
      // later calls.
      if (Equality.JScriptEquals((object) stringBuilder, DBNull.Value))
        stringBuilder = new StringBuilder();
      // Only the line-break case converts to a string first; with AppendLine, "x" becomes "x" plus
      // the environment newline.
      if (newLine)
        stringBuilder.AppendLine(Convert.ToString(expr, true));
      else
        stringBuilder.Append(expr);
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent3).localVars[3] = (object) stringBuilder;
    }

    /// <summary>
    /// Echoes the result of edvServer.edvcode. When args is given, it replaces the current
    /// edvJSData with a new EDVJSData; otherwise the current one is used. It returns a null string.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string edvechocode(object @this, VsaEngine v, object pvar, object args)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) parent1).localVars;
      string str = (string) null;
      Client client = (Client) localVars1[0];
      EDVJSData edvJSData = (EDVJSData) localVars1[2];
      ScriptFunction scriptFunction = (ScriptFunction) Convert.ToObject2(localVars1[4], v);
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) parent3).localVars;
      localVars2[0] = (object) client;
      localVars2[2] = (object) edvJSData;
      localVars2[4] = (object) scriptFunction;
      IActivationObject engine1 = (IActivationObject) v.ScriptObjectStackTop();
      object thisObject = engine1.GetDefaultThisObject();
      LateBinding.CallValue(thisObject, (object) scriptFunction, new object[1]
      {
        edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : edvJSData)
      }, false, false, v);
      // The frame values are read and written back after the echo call, keeping slots 0, 2 and 4
      // as the script sees them.
      ScriptObject parent5 = v.ScriptObjectStackTop().GetParent();
      object[] localVars3 = ((StackFrame) parent5).localVars;
      client = (Client) localVars3[0];
      edvJSData = (EDVJSData) localVars3[2];
      scriptFunction = (ScriptFunction) Convert.ToObject2(localVars3[4], v);
      ScriptObject parent7 = v.ScriptObjectStackTop().GetParent();
      object[] localVars4 = ((StackFrame) parent7).localVars;
      localVars4[0] = (object) client;
      localVars4[2] = (object) edvJSData;
      localVars4[4] = (object) scriptFunction;
      return str;
    }

    /// <summary>
    /// Reads the variable named by pvarlink and takes its value as a variable name. It adds psubvar
    /// unless that name already ends with it, then echoes that code. For example, link value "A.B"
    /// with psubvar ".C" gives "A.B.C", and "A.B.C" stays the same.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void edvechocodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) parent1).localVars;
      Client client = (Client) localVars1[0];
      EDVJSData edvJSData = (EDVJSData) localVars1[2];
      ScriptFunction scriptFunction = (ScriptFunction) Convert.ToObject2(localVars1[4], v);
      LateBinding lateBinding1 = new LateBinding("ToString");
      LateBinding lateBinding2 = new LateBinding("EndsWith");
      lateBinding1.obj = Convert.ToObject((object) edvServer.edvar(pvarlink, client, edvJSData).Value, v);
      object local1 = lateBinding1.Call(new object[0], false, false, v);
      // An empty or null psubvar is falsy in JScript, so the name is left unchanged.
      if (Convert.ToBoolean(Convert.Coerce2((object) psubvar, TypeCode.Boolean, true)))
      {
        lateBinding2.obj = Convert.ToObject(local1, v);
        if (!Convert.ToBoolean(lateBinding2.Call(new object[1]
        {
          (object) psubvar
        }, false, false, v), true))
          local1 = Plus.DoOp((object) Convert.ToString(local1, true), (object) psubvar);
      }
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) parent3).localVars;
      localVars2[0] = (object) client;
      localVars2[2] = (object) edvJSData;
      localVars2[4] = (object) scriptFunction;
      IActivationObject engine2 = (IActivationObject) v.ScriptObjectStackTop();
      object thisObject = engine2.GetDefaultThisObject();
      LateBinding.CallValue(thisObject, (object) scriptFunction, new object[1]
      {
        edvServer.edvcode(local1, client, edvJSData)
      }, false, false, v);
      ScriptObject parent5 = v.ScriptObjectStackTop().GetParent();
      object[] localVars3 = ((StackFrame) parent5).localVars;
      client = (Client) localVars3[0];
      edvJSData = (EDVJSData) localVars3[2];
      scriptFunction = (ScriptFunction) Convert.ToObject2(localVars3[4], v);
      ScriptObject parent7 = v.ScriptObjectStackTop().GetParent();
      object[] localVars4 = ((StackFrame) parent7).localVars;
      localVars4[0] = (object) client;
      localVars4[2] = (object) edvJSData;
      localVars4[4] = (object) scriptFunction;
    }

    /// <summary>
    /// Like edvechocodelinked, but returns the code instead of echoing it. It always appends
    /// psubvar, so "A.B" plus ".C" gives "A.B.C" even when the name already ends with ".C".
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) parent1).localVars;
      Client client = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      LateBinding lateBinding = new LateBinding("ToString");
      lateBinding.obj = Convert.ToObject((object) edvServer.edvar(pvarlink, client, edvJSData).Value, v);
      object fieldValue = lateBinding.Call(new object[0], false, false, v);
      string str1 = string.Concat(Convert.ToString(fieldValue, true), psubvar);
      object obj = edvServer.edvcode((object) str1, client, edvJSData);
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) parent3).localVars;
      localVars1[0] = (object) client;
      localVars1[2] = (object) edvJSData;
      return obj;
    }

    /// <summary>
    /// A sender, when given, resolves the name through its indexer; otherwise the server looks it
    /// up for this client and data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvar(object @this, VsaEngine v, string varName, Variable edvSender)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) parent1).localVars;
      IVariable variable;
      Client client = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      if (!Equality.JScriptEquals((object) edvSender, (object) null))
      {
        variable = edvSender[varName];
      }
      else
      {
        variable = edvServer.edvar(varName, client, edvJSData);
      }
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) parent3).localVars;
      localVars1[0] = (object) client;
      localVars1[2] = (object) edvJSData;
      return variable;
    }

    /// <summary>
    /// Follows one level of indirection: the value of varLinkName is used as the name of the
    /// variable to return.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvarlinked(object @this, VsaEngine v, string varLinkName)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) parent1).localVars;
      Client client = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      LateBinding lateBinding = new LateBinding("ToString");
      lateBinding.obj = Convert.ToObject((object) edvServer.edvar(varLinkName, client, edvJSData).Value, v);
      object fieldValue = lateBinding.Call(new object[0], false, false, v);
      string string1 = Convert.ToString(fieldValue, true);
      IVariable variable = edvServer.edvar(string1, client, edvJSData);
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) parent3).localVars;
      localVars1[0] = (object) client;
      localVars1[2] = (object) edvJSData;
      return variable;
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalue(object @this, VsaEngine v, string varName)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) parent1).localVars;
      object obj;
      Client client = (Client) localVars1[0];
      EDVJSData edvJSData = (EDVJSData) localVars1[2];
      obj = (object) edvServer.edvar(varName, client, edvJSData).Value;
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) parent3).localVars;
      localVars2[0] = (object) client;
      localVars2[2] = (object) edvJSData;
      return obj;
    }

    /// <summary>
    /// Array-valued serialized data is returned as null (DBNull here), so callers only get scalar
    /// serialized values.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalueserialized(object @this, VsaEngine v, string varName)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) parent1).localVars;
      object obj1;
      Client client = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      LateBinding lateBinding1 = new LateBinding("GetType");
      LateBinding lateBinding2 = new LateBinding("IsArray");
      object obj2 = (object) edvServer.edvar(varName, client, edvJSData).ValueSerialized;
      lateBinding1.obj = Convert.ToObject(obj2, v);
      lateBinding2.obj = Convert.ToObject(lateBinding1.Call(new object[0], false, false, v), v);
      if (Convert.ToBoolean(lateBinding2.GetNonMissingValue(), true))
        obj1 = (object) DBNull.Value;
      else
        obj1 = obj2;
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) parent3).localVars;
      localVars1[0] = (object) client;
      localVars1[2] = (object) edvJSData;
      return obj1;
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string edvarname(object @this, VsaEngine v, string varName, Variable edvSender)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) parent1).localVars;
      string name;
      Client client = (Client) localVars1[0];
      EDVJSData edvJSData = (EDVJSData) localVars1[2];
      if (!Equality.JScriptEquals((object) edvSender, (object) null))
      {
        name = edvSender[varName].Name;
      }
      else
      {
        name = edvServer.edvar(varName, client, edvJSData).Name;
      }
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) parent3).localVars;
      localVars2[0] = (object) client;
      localVars2[2] = (object) edvJSData;
      return name;
    }

    /// <summary>
    /// With no newName, this returns the model's variable as is. With a newName, it returns a copy
    /// the client clones under that name.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvnew(object @this, VsaEngine v, object source, string newName)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      IVariable variable;
      Client client = (Client) ((StackFrame) parent1).localVars[0];
      if (newName == null)
      {
        variable = (IVariable) Variable.FromModel(source);
      }
      else
      {
        variable = client.Clone((IVariable) Variable.FromModel(source), newName);
      }
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent3).localVars[0] = (object) client;
      return variable;
    }

    /// <summary>
    /// Passing args builds a fresh EDVJSData for this call only; the frame's edvJSData written back
    /// is the original one.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvcode(object @this, VsaEngine v, object pvar, object args)
    {
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) parent1).localVars;
      object obj;
      Client client = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      EDVJSData data = args != null ? new EDVJSData(args) : edvJSData;
      obj = edvServer.edvcode(pvar, client, data);
      ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) parent3).localVars;
      localVars1[0] = (object) client;
      localVars1[2] = (object) edvJSData;
      return obj;
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
    {
      object msg = (object) null;
      object returnValue = (object) null;
      ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      // Each string returned by EDVDebug.Pause is evaluated and its result (or an "Error : "
      // message) becomes the next localValues; the loop ends only when Pause returns null.
      string toEval;
      EDVJSData edvJSData = (EDVJSData) ((StackFrame) parent1).localVars[2];
      // A missing edvJSData gives debug id 0; a null or undefined thisObject falls back to @this,
      // matching the script's "thisObject == undefined || thisObject == null ? this : thisObject".
      while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals((object) edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, (object) null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
      {
        try
        {
          // The locals are written into the frames before Eval so the evaluated text can read them
          // by name, and read back afterwards so any assignment it makes is kept.
          ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
          ((StackFrame) parent3).localVars[2] = (object) edvJSData;
          object[] localVars1 = ((StackFrame) v.ScriptObjectStackTop()).localVars;
          localVars1[0] = (object) line;
          localVars1[1] = localValues;
          localVars1[2] = thisObject;
          localVars1[3] = (object) toEval;
          localVars1[4] = msg;
          localVars1[5] = returnValue;
          localVars1[6] = (object) edvJSData;
          // Evaluation runs in this function's own stack frame, so the text can see line,
          // localValues, thisObject and edvJSData.
          object evaluated = Eval.JScriptEvaluate((object) toEval, v);
          ScriptObject parent5 = v.ScriptObjectStackTop().GetParent();
          edvJSData = (EDVJSData) ((StackFrame) parent5).localVars[2];
          object[] localVars2 = ((StackFrame) v.ScriptObjectStackTop()).localVars;
          line = (int) Convert.Coerce2(localVars2[0], TypeCode.Int32, false);
          localValues = localVars2[1];
          thisObject = localVars2[2];
          toEval = Convert.ToString(localVars2[3], true);
          msg = localVars2[4];
          returnValue = localVars2[5];
          edvJSData = (EDVJSData) localVars2[6];
          // The evaluated result replaces any localValues the text assigned, because the script
          // sets localValues from the eval result.
          localValues = evaluated;
        }
        catch (Exception ex)
        {
          // Any exception from the evaluated text is turned into a JScript value and reported as
          // "Error : " plus that value, so one failing expression does not end the pause loop.
          msg = Try.JScriptExceptionValue((object) ex, v);
          localValues = (object) ("Error : " + Convert.ToString(msg, true));
        }
      }
      // The locals are written back on exit as well, so the enclosing Where frame sees the last
      // edvJSData.
      ScriptObject parent7 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) parent7).localVars[2] = (object) edvJSData;
      object[] localVars3 = ((StackFrame) v.ScriptObjectStackTop()).localVars;
      localVars3[0] = (object) line;
      localVars3[1] = localValues;
      localVars3[2] = thisObject;
      localVars3[3] = (object) toEval;
      localVars3[4] = msg;
      localVars3[5] = returnValue;
      localVars3[6] = (object) edvJSData;
    }
  }
}
