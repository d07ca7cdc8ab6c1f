/*
 * Runs one script step for a variable and returns the text it writes. Where pushes a JScript stack
 * frame whose 19 slots hold the client, the sender, the script data, an output buffer, twelve
 * helper functions, the session, the arguments and the return value. It then calls Main.Where on
 * the object that edv["{WEB}"] returns and echoes that result followed by "\r\n". The static
 * helpers below are the bodies of those helper functions. Each helper reads the client, the data
 * and, where it needs it, echo from slots 0, 2 and 4 of the enclosing frame, does its work through
 * edvServer, and writes those values back. echo collects all output in slot 3, which Where turns
 * into its return value.
 */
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
  /// Script-backed variable: the constructor attaches the instance to the parent variable, and
  /// Where runs the script held in _edvjsc_source through the JScript engine.
  /// </summary>
  [Serializable]
  public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE : JSCVariable
  {
    /// <summary>
    /// Holds the JScript text that Where carries out; the static constructor sets it.
    /// </summary>
    public static object _edvjsc_source;
    public const double _edvjsc_time = 1.8331867016655536E+21;
    public static int _edvjsc_line;

    static __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE()
    {
      // The script echoes the result of edv["{WEB}"].Main.Where(edvSender, arguments, edvClient)
      // and then a line break, which is exactly the sequence of calls Where makes below.
      __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE._edvjsc_source = (object) "echo(edv[\"{WEB}\"].Main.Where(edvSender, arguments, edvClient));\r\n\r\necho(\"\\r\\n\");";
      __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE._edvjsc_line = 46902;
    }

    /// <summary>
    /// Binds to the parent of the given variable rather than to v itself; edvClient is not used
    /// here.
    /// </summary>
    public __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE(Variable v, Client edvClient)
    {
      object parentObject;
      IVariable parent = v.Parent;
      this.me = (Variable) (parentObject = (object) parent);
      // JScript equality with DBNull.Value also matches a null parent, so a variable without a
      // parent gets me set to null and registers nothing.
      if (Equality.JScriptEquals(parentObject, DBNull.Value))
        return;
      // Registers this instance as the script object of the parent variable.
      this.me.jscObject = this;
    }

    /// <summary>
    /// Builds the script scope, runs Main.Where on the {WEB} object and returns everything echoed
    /// during the run as one string, or DBNull.Value if nothing was echoed.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
    {
      object returnValue = null;
      VsaEngine engine = ((INeedEngine) this).GetEngine();
      // The slot indices fixed here are the contract with every helper below: 0 client, 1 sender,
      // 2 data, 3 echo buffer, 4 to 15 the helper functions, 16 session, 17 arguments, 18 return
      // value. Reordering this list breaks each helper's hard-coded index.
      StackFrame.PushStackFrameForMethod((object) this, new JSLocalField[19]{ new JSLocalField("edvClient", typeof (Client).TypeHandle, 0), new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof (StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof (ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof (ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof (ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof (ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof (ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof (ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof (ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof (ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof (ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof (ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof (ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof (ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof (object).TypeHandle, 16), new JSLocalField("arguments", typeof (object).TypeHandle, 17), new JSLocalField("return value", typeof (object).TypeHandle, 18)}, engine);
      try
      {
        // Each declaration builds a ScriptFunction bound to the static method of the same name
        // further down. The JSLocalField list names its parameters, its return slot and the outer
        // variables it uses, such as _echocode for echo.
        ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "echo", new string[2]
        {
          "expr",
          "newLine"
        }, new JSLocalField[4]{ new JSLocalField("expr", typeof (object).TypeHandle, 0), new JSLocalField("newLine", typeof (bool).TypeHandle, 1), new JSLocalField("return value", typeof (object).TypeHandle, 2), new JSLocalField("_echocode", typeof (StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[2]
        {
          "pvar",
          "args"
        }, new JSLocalField[6]{ new JSLocalField("pvar", typeof (object).TypeHandle, 0), new JSLocalField("args", typeof (object).TypeHandle, 1), new JSLocalField("return value", typeof (string).TypeHandle, 2), new JSLocalField("echo", typeof (ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof (Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[2]
        {
          "pvarlink",
          "psubvar"
        }, new JSLocalField[6]{ new JSLocalField("pvarlink", typeof (string).TypeHandle, 0), new JSLocalField("psubvar", typeof (string).TypeHandle, 1), new JSLocalField("varName", typeof (object).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof (ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[2]
        {
          "pvarlink",
          "psubvar"
        }, new JSLocalField[5]{ new JSLocalField("pvarlink", typeof (string).TypeHandle, 0), new JSLocalField("psubvar", typeof (string).TypeHandle, 1), new JSLocalField("return value", typeof (object).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "edvar", new string[2]
        {
          "varName",
          "edvSender"
        }, new JSLocalField[5]{ new JSLocalField("varName", typeof (string).TypeHandle, 0), new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1), new JSLocalField("return value", typeof (IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[1]
        {
          "varLinkName"
        }, new JSLocalField[4]{ new JSLocalField("varLinkName", typeof (string).TypeHandle, 0), new JSLocalField("return value", typeof (IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof (Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[1]
        {
          "varName"
        }, new JSLocalField[4]{ new JSLocalField("varName", typeof (string).TypeHandle, 0), new JSLocalField("return value", typeof (object).TypeHandle, 1), new JSLocalField("edvClient", typeof (Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[1]
        {
          "varName"
        }, new JSLocalField[5]{ new JSLocalField("varName", typeof (string).TypeHandle, 0), new JSLocalField("value", typeof (object).TypeHandle, 1), new JSLocalField("return value", typeof (object).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new string[2]
        {
          "varName",
          "edvSender"
        }, new JSLocalField[5]{ new JSLocalField("varName", typeof (string).TypeHandle, 0), new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1), new JSLocalField("return value", typeof (string).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new string[2]
        {
          "source",
          "newName"
        }, new JSLocalField[4]{ new JSLocalField("source", typeof (object).TypeHandle, 0), new JSLocalField("newName", typeof (string).TypeHandle, 1), new JSLocalField("return value", typeof (IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new string[2]
        {
          "pvar",
          "args"
        }, new JSLocalField[5]{ new JSLocalField("pvar", typeof (object).TypeHandle, 0), new JSLocalField("args", typeof (object).TypeHandle, 1), new JSLocalField("return value", typeof (object).TypeHandle, 2), new JSLocalField("edvClient", typeof (Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        // This is the only helper declared with a stack frame of its own, which its static body
        // uses to expose its locals to evaluated code.
        ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[3]
        {
          "line",
          "localValues",
          "thisObject"
        }, new JSLocalField[7]{ new JSLocalField("line", typeof (int).TypeHandle, 0), new JSLocalField("localValues", typeof (object).TypeHandle, 1), new JSLocalField("thisObject", typeof (object).TypeHandle, 2), new JSLocalField("toEval", typeof (string).TypeHandle, 3), new JSLocalField("msg:622", typeof (object).TypeHandle, 4), new JSLocalField("return value", typeof (object).TypeHandle, 5), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (Closure) null, ((INeedEngine) this).GetEngine());
        // Late bindings that resolve the Main member of the {WEB} object and then its Where member
        // at run time.
        LateBinding webMain = new LateBinding("Main");
        LateBinding mainWhere = new LateBinding("Where");
        // session is the client's jsObject, or null when there is no client.
        object session = !Equality.JScriptEquals((object) edvClient, DBNull.Value) ? (object) edvClient.jsObject : (object) null;
        // arguments comes from the script data, or null when no data was passed; it becomes the
        // second argument of Main.Where.
        object arguments = !Equality.JScriptEquals((object) edvJSData, DBNull.Value) ? (object) edvJSData.Arguments : (object) null;
        // Fills the frame pushed above; the helpers find these values by index through the parent
        // of the engine's top scope.
        object[] localVars = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
        localVars[0] = edvClient;
        localVars[1] = edvSender;
        localVars[2] = edvJSData;
        // The echo buffer starts empty; echo creates the StringBuilder on its first call.
        localVars[3] = (object) null;
        localVars[4] = echo;
        localVars[5] = edvechocode;
        localVars[6] = edvechocodelinked;
        localVars[7] = edvcodelinked;
        localVars[8] = edvar;
        localVars[9] = edvarlinked;
        localVars[10] = edvarvalue;
        localVars[11] = edvarvalueserialized;
        localVars[12] = edvarname;
        localVars[13] = edvnew;
        localVars[14] = edvcode;
        localVars[15] = edvDebugPause;
        localVars[16] = session;
        localVars[17] = arguments;
        localVars[18] = returnValue;
        object thisObject = ((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
        // Evaluates edv("{WEB}") with JSCVariable.edv as the callee, which gives the object whose
        // Main member is looked up next.
        object web = LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object) JSCVariable.edv, new object[1]
        {
          (object) "{WEB}"
        }, false, true, engine);
        webMain.obj = Convert.ToObject(web, engine);
        mainWhere.obj = Convert.ToObject(webMain.GetNonMissingValue(), engine);
        // Calls Where with sender, arguments and client in that order, taken from slots 1, 17 and
        // 0.
        object whereResult = mainWhere.Call(new object[3]
        {
          localVars[1],
          localVars[17],
          localVars[0]
        }, false, false, engine);
        // The result goes through echo, so null becomes "" and other values become their ToString
        // text. Worked case: a result of "abc" followed by the echo below leaves "abc\r\n" in the
        // buffer.
        LateBinding.CallValue(thisObject, echo, new object[1]
        {
          whereResult
        }, false, false, engine);
        // Appends the line break that the script writes after the result.
        LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[1]
        {
          (object) "\r\n"
        }, false, false, engine);
        // Reads the buffer back from the frame because echo stored its StringBuilder there, not in
        // a C# local.
        StringBuilder echoCode = (StringBuilder) localVars[3];
        // With at least one echo call, as here, the buffer exists and its text is returned; a null
        // buffer gives DBNull.Value.
        returnValue = !Equality.JScriptEquals((object) echoCode, DBNull.Value) ? (object) echoCode.ToString() : (object) DBNull.Value;
        localVars[18] = returnValue;
      }
      finally
      {
        // Pops the frame pushed at the start even when a call throws, so the engine's scope stack
        // stays balanced for the next script.
        engine.PopScriptObject();
      }
      return returnValue;
    }

    /// <summary>
    /// Converts expr to text and appends it to the StringBuilder kept in slot 3 of the enclosing
    /// frame, creating the builder on first use.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void echo(object @this, VsaEngine v, object expr, bool newLine)
    {
      // The enclosing frame is reached as the parent of the engine's top scope; slot 3 there is
      // the output buffer Where reads at the end.
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      StringBuilder stringBuilder = (StringBuilder) ((StackFrame) callerScope).localVars[3];
      LateBinding dateToString = new LateBinding("ToString");
      LateBinding exprToString = new LateBinding("ToString");
      string exprType = Typeof.JScriptTypeof(expr);
      // Picks the conversion by JScript type name: strings pass unchanged and booleans become
      // "true" or "false".
      switch (exprType)
      {
        case "string":
          break;
        case "boolean":
          expr = !Convert.ToBoolean(expr, true) ? (object) "false" : (object) "true";
          break;
        // Date values are turned into text through a late-bound ToString call.
        case "datetime":
          dateToString.obj = Convert.ToObject(expr, v);
          expr = dateToString.Call(new object[0], false, false, v);
          break;
        // undefined writes nothing visible; it appends an empty string.
        case "undefined":
          expr = (object) "";
          break;
        default:
          object exprText;
          // The equality check with DBNull.Value also matches null, so a null value appends ""
          // instead of calling ToString on it.
          if (Equality.JScriptEquals(expr, DBNull.Value))
          {
            exprText = (object) "";
          }
          else
          {
            exprToString.obj = Convert.ToObject(expr, v);
            exprText = exprToString.Call(new object[0], false, false, v);
          }
          expr = exprText;
          break;
      }
      // First call of a run: no builder yet, so a fresh one is made and stored back at the end.
      if (Equality.JScriptEquals((object) stringBuilder, DBNull.Value))
        stringBuilder = new StringBuilder();
      // With newLine true, AppendLine adds the environment's line terminator after the text;
      // otherwise the text is appended as is.
      if (newLine)
        stringBuilder.AppendLine(Convert.ToString(expr, true));
      else
        stringBuilder.Append(expr);
      // Stores the builder back in slot 3 so later echo calls and Where see the same buffer.
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) callerScopeAfter).localVars[3] = (object) stringBuilder;
    }

    /// <summary>
    /// Runs edvServer.edvcode for pvar and echoes its result into the shared buffer.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string edvechocode(object @this, VsaEngine v, object pvar, object args)
    {
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((StackFrame) callerScope).localVars;
      string result = (string) null;
      // Copies client, data and the echo function out of slots 0, 2 and 4 of the enclosing frame.
      Client client = (Client) callerSlots[0];
      EDVJSData edvJSData = (EDVJSData) callerSlots[2];
      ScriptFunction echo = (ScriptFunction) Convert.ToObject2(callerSlots[4], v);
      ScriptObject callerScopeBeforeEcho = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsBeforeEcho = ((StackFrame) callerScopeBeforeEcho).localVars;
      // Writes the same values back before calling echo, so the frame holds them while echo runs.
      callerSlotsBeforeEcho[0] = (object) client;
      callerSlotsBeforeEcho[2] = (object) edvJSData;
      callerSlotsBeforeEcho[4] = (object) echo;
      IActivationObject topActivation = (IActivationObject) v.ScriptObjectStackTop();
      object thisObject = topActivation.GetDefaultThisObject();
      LateBinding.CallValue(thisObject, (object) echo, new object[1]
      {
        edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : edvJSData)
      }, false, false, v);
      ScriptObject callerScopeAfterEcho = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfterEcho = ((StackFrame) callerScopeAfterEcho).localVars;
      // Reloads the slots after echo returns, then writes them back, so the frame and the locals
      // agree after the call.
      client = (Client) callerSlotsAfterEcho[0];
      edvJSData = (EDVJSData) callerSlotsAfterEcho[2];
      echo = (ScriptFunction) Convert.ToObject2(callerSlotsAfterEcho[4], v);
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((StackFrame) callerScopeAfter).localVars;
      callerSlotsAfter[0] = (object) client;
      callerSlotsAfter[2] = (object) edvJSData;
      callerSlotsAfter[4] = (object) echo;
      return result;
    }

    /// <summary>
    /// Reads a link variable whose value names another entry, optionally adds a suffix, runs
    /// edvcode on the resulting name and echoes the result.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void edvechocodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
    {
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((StackFrame) callerScope).localVars;
      Client client = (Client) callerSlots[0];
      EDVJSData edvJSData = (EDVJSData) callerSlots[2];
      ScriptFunction echo = (ScriptFunction) Convert.ToObject2(callerSlots[4], v);
      LateBinding linkToString = new LateBinding("ToString");
      LateBinding nameEndsWith = new LateBinding("EndsWith");
      // The link variable's Value is turned into text through a late-bound ToString call.
      linkToString.obj = Convert.ToObject((object) edvServer.edvar(pvarlink, client, edvJSData).Value, v);
      object varName = linkToString.Call(new object[0], false, false, v);
      // psubvar counts only when it is truthy, so null or "" leaves the name unchanged.
      if (Convert.ToBoolean(Convert.Coerce2((object) psubvar, TypeCode.Boolean, true)))
      {
        nameEndsWith.obj = Convert.ToObject(varName, v);
        // Adds the suffix only when it is missing. Worked case: link value "Orders" with psubvar
        // ".List" gives "Orders.List", while a link value of "Orders.List" stays as it is.
        if (!Convert.ToBoolean(nameEndsWith.Call(new object[1]
        {
          (object) psubvar
        }, false, false, v), true))
          varName = Plus.DoOp((object) Convert.ToString(varName, true), (object) psubvar);
      }
      // Writes client, data and echo back into the frame before echo runs, as edvechocode does.
      ScriptObject callerScopeBeforeEcho = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsBeforeEcho = ((StackFrame) callerScopeBeforeEcho).localVars;
      callerSlotsBeforeEcho[0] = (object) client;
      callerSlotsBeforeEcho[2] = (object) edvJSData;
      callerSlotsBeforeEcho[4] = (object) echo;
      IActivationObject topActivation = (IActivationObject) v.ScriptObjectStackTop();
      object thisObject = topActivation.GetDefaultThisObject();
      LateBinding.CallValue(thisObject, (object) echo, new object[1]
      {
        edvServer.edvcode(varName, client, edvJSData)
      }, false, false, v);
      // Reloads and rewrites slots 0, 2 and 4 after the echo call.
      ScriptObject callerScopeAfterEcho = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfterEcho = ((StackFrame) callerScopeAfterEcho).localVars;
      client = (Client) callerSlotsAfterEcho[0];
      edvJSData = (EDVJSData) callerSlotsAfterEcho[2];
      echo = (ScriptFunction) Convert.ToObject2(callerSlotsAfterEcho[4], v);
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((StackFrame) callerScopeAfter).localVars;
      callerSlotsAfter[0] = (object) client;
      callerSlotsAfter[2] = (object) edvJSData;
      callerSlotsAfter[4] = (object) echo;
    }

    /// <summary>
    /// Like edvechocodelinked, but it returns the edvcode result instead of echoing it and always
    /// appends the suffix.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
    {
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((StackFrame) callerScope).localVars;
      Client client = (Client) callerSlots[0];
      EDVJSData edvJSData = (EDVJSData) callerSlots[2];
      LateBinding linkToString = new LateBinding("ToString");
      linkToString.obj = Convert.ToObject((object) edvServer.edvar(pvarlink, client, edvJSData).Value, v);
      object linkText = linkToString.Call(new object[0], false, false, v);
      // There is no EndsWith check here: link text "Orders.List" with psubvar ".List" gives
      // "Orders.List.List", and a null psubvar adds nothing because string.Concat treats null as
      // empty.
      string codeName = string.Concat(Convert.ToString(linkText, true), psubvar);
      object result = edvServer.edvcode((object) codeName, client, edvJSData);
      // Writes client and data back into slots 0 and 2 of the enclosing frame.
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((StackFrame) callerScopeAfter).localVars;
      callerSlotsAfter[0] = (object) client;
      callerSlotsAfter[2] = (object) edvJSData;
      return result;
    }

    /// <summary>
    /// Resolves a variable by name, either as a child of edvSender or through edvServer in the
    /// context of the current client and data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvar(object @this, VsaEngine v, string varName, Variable edvSender)
    {
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((StackFrame) callerScope).localVars;
      IVariable variable;
      Client client = (Client) callerSlots[0];
      EDVJSData edvJSData = (EDVJSData) callerSlots[2];
      // A non-null sender is searched through its indexer; edvServer is only used when no sender
      // is given.
      if (!Equality.JScriptEquals((object) edvSender, (object) null))
      {
        variable = edvSender[varName];
      }
      else
      {
        variable = edvServer.edvar(varName, client, edvJSData);
      }
      // Writes client and data back into slots 0 and 2 of the enclosing frame.
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((StackFrame) callerScopeAfter).localVars;
      callerSlotsAfter[0] = (object) client;
      callerSlotsAfter[2] = (object) edvJSData;
      return variable;
    }

    /// <summary>
    /// Follows one level of indirection: the value of the variable varLinkName is the name of the
    /// variable returned. Worked case: if varLinkName holds "Target", the result is the variable
    /// named "Target".
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvarlinked(object @this, VsaEngine v, string varLinkName)
    {
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((StackFrame) callerScope).localVars;
      Client client = (Client) callerSlots[0];
      EDVJSData edvJSData = (EDVJSData) callerSlots[2];
      // Two edvServer lookups take place, the first for the link and the second for the name it
      // holds; both use the same client and data.
      LateBinding linkToString = new LateBinding("ToString");
      linkToString.obj = Convert.ToObject((object) edvServer.edvar(varLinkName, client, edvJSData).Value, v);
      object linkText = linkToString.Call(new object[0], false, false, v);
      string linkedName = Convert.ToString(linkText, true);
      IVariable variable = edvServer.edvar(linkedName, client, edvJSData);
      // Writes client and data back into slots 0 and 2 of the enclosing frame.
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((StackFrame) callerScopeAfter).localVars;
      callerSlotsAfter[0] = (object) client;
      callerSlotsAfter[2] = (object) edvJSData;
      return variable;
    }

    /// <summary>
    /// Returns the Value of the named variable, looked up through edvServer with the current client
    /// and data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalue(object @this, VsaEngine v, string varName)
    {
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((StackFrame) callerScope).localVars;
      object result;
      Client client = (Client) callerSlots[0];
      EDVJSData edvJSData = (EDVJSData) callerSlots[2];
      result = (object) edvServer.edvar(varName, client, edvJSData).Value;
      // Writes client and data back into slots 0 and 2 of the enclosing frame.
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((StackFrame) callerScopeAfter).localVars;
      callerSlotsAfter[0] = (object) client;
      callerSlotsAfter[2] = (object) edvJSData;
      return result;
    }

    /// <summary>
    /// Returns the serialized value of the named variable, or DBNull.Value, which is JScript null,
    /// when that value is an array.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalueserialized(object @this, VsaEngine v, string varName)
    {
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((StackFrame) callerScope).localVars;
      object result;
      Client client = (Client) callerSlots[0];
      EDVJSData edvJSData = (EDVJSData) callerSlots[2];
      // Checks for an array through late-bound GetType and IsArray calls on the value.
      LateBinding getType = new LateBinding("GetType");
      LateBinding isArray = new LateBinding("IsArray");
      object value = (object) edvServer.edvar(varName, client, edvJSData).ValueSerialized;
      getType.obj = Convert.ToObject(value, v);
      isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
      // Worked case: a serialized string is returned unchanged, while a serialized object[] gives
      // DBNull.Value.
      if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
        result = (object) DBNull.Value;
      else
        result = value;
      // Writes client and data back into slots 0 and 2 of the enclosing frame.
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((StackFrame) callerScopeAfter).localVars;
      callerSlotsAfter[0] = (object) client;
      callerSlotsAfter[2] = (object) edvJSData;
      return result;
    }

    /// <summary>
    /// Returns the Name of a variable found in the same way as edvar: through the sender's indexer
    /// when a sender is given, otherwise through edvServer.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string edvarname(object @this, VsaEngine v, string varName, Variable edvSender)
    {
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((StackFrame) callerScope).localVars;
      string name;
      Client client = (Client) callerSlots[0];
      EDVJSData edvJSData = (EDVJSData) callerSlots[2];
      if (!Equality.JScriptEquals((object) edvSender, (object) null))
      {
        name = edvSender[varName].Name;
      }
      else
      {
        name = edvServer.edvar(varName, client, edvJSData).Name;
      }
      // Writes client and data back into slots 0 and 2 of the enclosing frame.
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((StackFrame) callerScopeAfter).localVars;
      callerSlotsAfter[0] = (object) client;
      callerSlotsAfter[2] = (object) edvJSData;
      return name;
    }

    /// <summary>
    /// Builds a variable from a model through Variable.FromModel; with a name given, the client
    /// clones it under that name.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvnew(object @this, VsaEngine v, object source, string newName)
    {
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      IVariable variable;
      // Only the client is needed here, so only slot 0 is read and later written back.
      Client client = (Client) ((StackFrame) callerScope).localVars[0];
      // A null newName returns the variable built from the model without cloning it.
      if (newName == null)
      {
        variable = (IVariable) Variable.FromModel(source);
      }
      else
      {
        variable = client.Clone((IVariable) Variable.FromModel(source), newName);
      }
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) callerScopeAfter).localVars[0] = (object) client;
      return variable;
    }

    /// <summary>
    /// Runs edvServer.edvcode for pvar with the current client. The data is a new EDVJSData around
    /// args when args is given, otherwise the current data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvcode(object @this, VsaEngine v, object pvar, object args)
    {
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((StackFrame) callerScope).localVars;
      object result;
      Client client = (Client) callerSlots[0];
      EDVJSData edvJSData = (EDVJSData) callerSlots[2];
      EDVJSData data = args != null ? new EDVJSData(args) : edvJSData;
      result = edvServer.edvcode(pvar, client, data);
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((StackFrame) callerScopeAfter).localVars;
      // Slot 2 gets the frame's original data back, not the wrapper made from args, so a call with
      // args never replaces the data that later helpers see.
      callerSlotsAfter[0] = (object) client;
      callerSlotsAfter[2] = (object) edvJSData;
      return result;
    }

    /// <summary>
    /// Interactive pause: it hands the current line, values and this object to EDVDebug.Pause and
    /// evaluates each string Pause returns, until Pause returns null.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
    {
      object msg = (object) null;
      object returnValue = (object) null;
      ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      string toEval;
      // Only the script data is read from the enclosing frame; its edvDebugId identifies the run
      // to the debugger.
      EDVJSData edvJSData = (EDVJSData) ((StackFrame) callerScope).localVars[2];
      // A missing data object sends id 0, and a null or DBNull thisObject sends this function's
      // own @this instead. The result of each evaluation goes back to Pause as localValues on the
      // next turn of the loop.
      while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals((object) edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, (object) null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
      {
        try
        {
          // Before evaluating, the C# locals are copied into this function's own frame slots,
          // which follow its declared local list, and data is copied into the enclosing frame, so
          // evaluated code can read and assign them by name.
          ScriptObject callerScopeBeforeEval = v.ScriptObjectStackTop().GetParent();
          ((StackFrame) callerScopeBeforeEval).localVars[2] = (object) edvJSData;
          object[] ownSlots = ((StackFrame) v.ScriptObjectStackTop()).localVars;
          ownSlots[0] = (object) line;
          ownSlots[1] = localValues;
          ownSlots[2] = thisObject;
          ownSlots[3] = (object) toEval;
          ownSlots[4] = msg;
          ownSlots[5] = returnValue;
          ownSlots[6] = (object) edvJSData;
          // Evaluates the debugger's text in the current engine scope.
          object evaluated = Eval.JScriptEvaluate((object) toEval, v);
          // Reads every slot back after evaluation, so assignments made by the evaluated code to
          // line, thisObject or the data carry into the next Pause call.
          ScriptObject callerScopeAfterEval = v.ScriptObjectStackTop().GetParent();
          edvJSData = (EDVJSData) ((StackFrame) callerScopeAfterEval).localVars[2];
          object[] ownSlotsAfterEval = ((StackFrame) v.ScriptObjectStackTop()).localVars;
          line = (int) Convert.Coerce2(ownSlotsAfterEval[0], TypeCode.Int32, false);
          localValues = ownSlotsAfterEval[1];
          thisObject = ownSlotsAfterEval[2];
          toEval = Convert.ToString(ownSlotsAfterEval[3], true);
          msg = ownSlotsAfterEval[4];
          returnValue = ownSlotsAfterEval[5];
          edvJSData = (EDVJSData) ownSlotsAfterEval[6];
          // The evaluation result replaces whatever the slots held for localValues.
          localValues = evaluated;
        }
        catch (Exception ex)
        {
          // A failing evaluation does not end the loop; the error text "Error : " plus the message
          // is sent to Pause as the next localValues.
          msg = Try.JScriptExceptionValue((object) ex, v);
          localValues = (object) ("Error : " + Convert.ToString(msg, true));
        }
      }
      // After the loop ends, the final values are written back to the enclosing and own frames, in
      // the same way as before each evaluation.
      ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) callerScopeAfter).localVars[2] = (object) edvJSData;
      object[] ownSlotsAfter = ((StackFrame) v.ScriptObjectStackTop()).localVars;
      ownSlotsAfter[0] = (object) line;
      ownSlotsAfter[1] = localValues;
      ownSlotsAfter[2] = thisObject;
      ownSlotsAfter[3] = (object) toEval;
      ownSlotsAfter[4] = msg;
      ownSlotsAfter[5] = returnValue;
      ownSlotsAfter[6] = (object) edvJSData;
    }
  }
}
