/*
 * Runs one script step for a variable. Where sets a save-flag variable to true and returns the
 * text it has echoed. The constructor attaches the object to the parent of the variable it is
 * given. Where pushes a script frame with 19 slots: the client, sender and call data, an output
 * StringBuilder, twelve helper functions, session, arguments and the return value. The static
 * helpers read the client from slot 0, the call data from slot 2 and the builder from slot 3 of
 * that enclosing frame, so the slot order is a contract between Where and every helper. echo
 * writes the builder back into slot 3, and Where turns that into its result.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  //////////////////////////////////////////////////////////////////////////////
  [Serializable] public class __VELDETEC__CONSOLE_VISUAL_WIN_ONCLOSING__WHERE : JSCVariable
  {
    /// <summary>
    /// Holds script text whose two statements (set the save flag, echo a fixed block) match what
    /// Where carries out.
    /// </summary>
    public static Object _edvjsc_source;
    public const double _edvjsc_time = 1.8331867016677027E+21;
    public static int _edvjsc_line;
    static __VELDETEC__CONSOLE_VISUAL_WIN_ONCLOSING__WHERE()
    {
      _edvjsc_source = "edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE\").Value = true;\r\necho(\"\\r\\n//TODO\\r\\n/*try{\\r\\n\\tif(Environment.UserInteractive && !session.Closing && edvWinForm.FindForm().Visible)\\r\\n\\t\\tif (MessageBox.Show(\\\"Êtes vous sûr de devoir fermer cette fenêtre Veldetec ?\\\", \\\"Fermeture de EDV.Veldetec\\\",\\r\\n\\t\\t\\t\\tMessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2)\\r\\n\\t\\t\\t== DialogResult.No)\\r\\n\\t\\t\\tedvar(\\\"< ?=Show:Name? >\\\").Value = true;\\r\\n}\\r\\ncatch(err){}*/\\r\\n\\r\\nnull;\\r\\n\");";
      _edvjsc_line = 1536;
    }
    /// <summary>
    /// Links this object to the parent of v rather than to v itself; the client argument is not
    /// used here.
    /// </summary>
    public __VELDETEC__CONSOLE_VISUAL_WIN_ONCLOSING__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
      IVariable parent;
      // Both the local parent and the inherited me field receive v.Parent before the check, so me
      // is set even when the method returns early.
      me = (EDV.EDVServer.Variable)(parent = v.Parent);
      // When the parent compares equal to DBNull.Value under JScript equality, nothing is
      // registered on it.
      if (Equality.JScriptEquals(parent, DBNull.Value))
        return;
      // Stores this object on the parent variable so the parent can reach its Where method.
      me.jscObject = this;
    }
    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
      // Starts as null and is replaced by the echoed text, or by DBNull.Value when nothing was
      // echoed.
      Object return_value = null;
      VsaEngine engine = ((INeedEngine)this).GetEngine();
      // The slot numbers given here are the indexes the helper methods use, for example
      // localVars[0] for the client and localVars[3] for the output builder. Reordering or
      // inserting a field here breaks every helper that reads the enclosing frame.
      StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
        new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
        new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
        new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
        new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
        new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
        new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
        new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
        new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
        new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
        new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
        new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
        new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
        new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
        new JSLocalField("session", typeof(Object).TypeHandle, 16),
        new JSLocalField("arguments", typeof(Object).TypeHandle, 17),
        new JSLocalField("return value", typeof(Object).TypeHandle, 18)
      }, engine);
      // The try/finally pairs the frame push above with the pop below, so the engine's scope stack
      // is restored even when a helper throws.
      try
      {
        // The declarations below are all resolved against this type, so each name must match one
        // of the static helper methods further down.
        RuntimeTypeHandle ownType = typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONCLOSING__WHERE).TypeHandle;
        // Wraps the static echo method as a callable script function. The field list also names
        // _echocode so the function can reach the output builder.
        ScriptFunction echoFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "echo", "echo", new String[] {"expr", "newLine"}, new JSLocalField[] {
          new JSLocalField("expr", typeof(Object).TypeHandle, 0),
          new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1),
          new JSLocalField("return value", typeof(Object).TypeHandle, 2),
          new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
        }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
        // Like edvcode, but sends the resolved code to echo instead of returning it.
        ScriptFunction edvechocodeFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvechocode", "edvechocode", new String[] {"pvar", "args"}, new JSLocalField[] {
          new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
          new JSLocalField("args", typeof(Object).TypeHandle, 1),
          new JSLocalField("return value", typeof(String).TypeHandle, 2),
          new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
          new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
          new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
        }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
        // Resolves a name stored in another variable, optionally adds a suffix, and echoes the
        // code found under that name.
        ScriptFunction edvechocodelinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvechocodelinked", "edvechocodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {
          new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
          new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
          new JSLocalField("varName", typeof(Object).TypeHandle, 2),
          new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
          new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
        }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
        // Takes the name stored in a link variable, appends the suffix unconditionally, and
        // returns the resolved code.
        ScriptFunction edvcodelinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcodelinked", "edvcodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {
          new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
          new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
          new JSLocalField("return value", typeof(Object).TypeHandle, 2),
          new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
        }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        // Looks up a variable on an explicit sender when one is given; otherwise it uses the
        // server lookup for this client and call data.
        ScriptFunction edvarFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvar", "edvar", new String[] {"varName", "edvSender"}, new JSLocalField[] {
          new JSLocalField("varName", typeof(String).TypeHandle, 0),
          new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
          new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
          new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
        }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        // Follows one level of indirection: the link variable's value is the name of the variable
        // that is returned.
        ScriptFunction edvarlinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarlinked", "edvarlinked", new String[] {"varLinkName"}, new JSLocalField[] {
          new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
          new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
          new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
          new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
        }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        ScriptFunction edvarvalueFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalue", "edvarvalue", new String[] {"varName"}, new JSLocalField[] {
          new JSLocalField("varName", typeof(String).TypeHandle, 0),
          new JSLocalField("return value", typeof(Object).TypeHandle, 1),
          new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
          new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
        }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
        // Returns the serialized value, or null when that value is an array.
        ScriptFunction edvarvalueserializedFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalueserialized", "edvarvalueserialized", new String[] {"varName"}, new JSLocalField[] {
          new JSLocalField("varName", typeof(String).TypeHandle, 0),
          new JSLocalField("value", typeof(Object).TypeHandle, 1),
          new JSLocalField("return value", typeof(Object).TypeHandle, 2),
          new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
        }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
        ScriptFunction edvarnameFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarname", "edvarname", new String[] {"varName", "edvSender"}, new JSLocalField[] {
          new JSLocalField("varName", typeof(String).TypeHandle, 0),
          new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
          new JSLocalField("return value", typeof(String).TypeHandle, 2),
          new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
        }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
        // Builds a variable from a model; it is cloned under a new name only when that name is
        // supplied.
        ScriptFunction edvnewFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvnew", "edvnew", new String[] {"source", "newName"}, new JSLocalField[] {
          new JSLocalField("source", typeof(Object).TypeHandle, 0),
          new JSLocalField("newName", typeof(String).TypeHandle, 1),
          new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
          new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
        }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
        ScriptFunction edvcodeFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcode", "edvcode", new String[] {"pvar", "args"}, new JSLocalField[] {
          new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
          new JSLocalField("args", typeof(Object).TypeHandle, 1),
          new JSLocalField("return value", typeof(Object).TypeHandle, 2),
          new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
        }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
        // The first flag is true only for this declaration, which matches edvDebugPause being the
        // one helper marked with its own stack frame.
        ScriptFunction edvDebugPauseFunction = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvDebugPause", "edvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
          new JSLocalField("line", typeof(Int32).TypeHandle, 0),
          new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
          new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
          new JSLocalField("toEval", typeof(String).TypeHandle, 3),
          new JSLocalField("msg:19", typeof(Object).TypeHandle, 4),
          new JSLocalField("return value", typeof(Object).TypeHandle, 5),
          new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
        }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
        // Starts as null so the first echo call creates the builder; if no echo ever ran, the
        // result becomes DBNull.Value.
        StringBuilder _echocode = null;
        // session exposes the client's script object, or null when the client compares equal to
        // DBNull.Value.
        Object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
        // arguments exposes the call data's arguments, or null when there is no call data.
        Object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;
        // Fills the frame pushed above so that the helpers, which read their enclosing frame, see
        // these values.
        Object[] frameVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
        frameVars[0] = edvClient;
        frameVars[1] = edvSender;
        frameVars[2] = edvJSData;
        frameVars[3] = _echocode;
        frameVars[4] = echoFunction;
        frameVars[5] = edvechocodeFunction;
        frameVars[6] = edvechocodelinkedFunction;
        frameVars[7] = edvcodelinkedFunction;
        frameVars[8] = edvarFunction;
        frameVars[9] = edvarlinkedFunction;
        frameVars[10] = edvarvalueFunction;
        frameVars[11] = edvarvalueserializedFunction;
        frameVars[12] = edvarnameFunction;
        frameVars[13] = edvnewFunction;
        frameVars[14] = edvcodeFunction;
        frameVars[15] = edvDebugPauseFunction;
        frameVars[16] = session;
        frameVars[17] = arguments;
        frameVars[18] = return_value;
        // Calls the edvar helper with only the name. With no sender passed, the helper takes its
        // server lookup branch using the client and data in slots 0 and 2.
        Object saveVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[] {".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE"}, false, false, engine);
        // Value is set by late binding because the lookup result is held as a plain Object.
        LateBinding valueBinding = new LateBinding("Value");
        valueBinding.obj = Convert.ToObject(saveVariable, engine);
        valueBinding.SetValue(true);
        // Echoes the fixed text block. newLine is not passed, so the block is appended without an
        // extra line break.
        LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echoFunction, new Object[] {"\r\n//TODO\r\n/*try{\r\n\tif(Environment.UserInteractive && !session.Closing && edvWinForm.FindForm().Visible)\r\n\t\tif (MessageBox.Show(\"Êtes vous sûr de devoir fermer cette fenêtre Veldetec ?\", \"Fermeture de EDV.Veldetec\",\r\n\t\t\t\tMessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2)\r\n\t\t\t== DialogResult.No)\r\n\t\t\tedvar(\"< ?=Show:Name? >\").Value = true;\r\n}\r\ncatch(err){}*/\r\n\r\nnull;\r\n"}, false, false, engine);
        // Slot 3 is read back because echo keeps its builder in the frame, not in the local
        // _echocode, which still holds null at this point.
        frameVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
        _echocode = (StringBuilder)frameVars[3];
        // JScript equality makes a null builder equal to DBNull.Value, so an empty run returns
        // DBNull.Value instead of an empty string.
        if (!Equality.JScriptEquals(_echocode, DBNull.Value))
          return_value = _echocode.ToString();
        else
          return_value = DBNull.Value;
        // Mirrors the result into the frame's return-value slot before the frame is popped.
        frameVars[18] = return_value;
      }
      finally
      {
        // Removes the frame pushed at the start of Where, keeping engine pushes and pops balanced.
        engine.PopScriptObject();
      }
      return return_value;
    }
    /// <summary>
    /// Converts expr to text and adds it to the builder held in slot 3 of the enclosing frame. For
    /// example, echo(true) appends "true" and echo(5, true) appends "5" followed by a line break.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void echo(Object @this, VsaEngine v, Object expr, Boolean newLine)
    {
      // The parent of the current scope is Where's frame, which owns the shared output builder.
      ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
      StringBuilder _echocode = (StringBuilder)((StackFrame)parentFrame).localVars[3];
      LateBinding toStringBinding = new LateBinding("ToString");
      // Text passes through unchanged, and a boolean becomes the literal "true" or "false". Dates
      // and every other type go through their own ToString; undefined becomes an empty string.
      switch (Typeof.JScriptTypeof(expr))
      {
        case "string":
          break;
        case "boolean":
          expr = Convert.ToBoolean(expr, true) ? "true" : "false";
          break;
        case "datetime":
          toStringBinding.obj = Convert.ToObject(expr, v);
          expr = toStringBinding.Call(new Object[0], false, false, v);
          break;
        case "undefined":
          expr = "";
          break;
        default:
          // Under JScript equality null also matches DBNull.Value here, so a null expression
          // appends nothing instead of failing on ToString.
          if (Equality.JScriptEquals(expr, DBNull.Value))
          {
            expr = "";
          }
          else
          {
            toStringBinding.obj = Convert.ToObject(expr, v);
            expr = toStringBinding.Call(new Object[0], false, false, v);
          }
          break;
      }
      // The builder is created lazily, on the first echo of a Where run.
      if (Equality.JScriptEquals(_echocode, DBNull.Value))
      {
        _echocode = new StringBuilder();
      }
      if (newLine)
      {
        // Only the line-break path converts to a string explicitly; Append takes the object as it
        // is.
        _echocode.AppendLine(Convert.ToString(expr, true));
      }
      else
      {
        _echocode.Append(expr);
      }
      // Stores the builder back into the parent frame. A newly created builder would otherwise be
      // lost, and later echoes and Where's final read would see null.
      parentFrame = v.ScriptObjectStackTop().GetParent();
      ((StackFrame)parentFrame).localVars[3] = _echocode;
    }
    /// <summary>
    /// Resolves code for pvar and echoes it. When args is given, it is wrapped in a new EDVJSData;
    /// otherwise the current call data is used. The method always returns null.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static String edvechocode(Object @this, VsaEngine v, Object pvar, Object args)
    {
      Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      String return_value = null;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
      // The echo function is taken from slot 4 of the enclosing frame, so this helper and echo
      // share the same builder.
      ScriptFunction echo = (ScriptFunction)Convert.ToObject2(frameVars[4], v);
      Object code = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
      LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {code}, false, false, v);
      return return_value;
    }
    /// <summary>
    /// The link variable's value, as text, is the target name. The suffix is added only when it is
    /// truthy and not already at the end. With value "A.B" and psubvar ".C", the name becomes
    /// "A.B.C"; with value "A.B.C" it stays "A.B.C".
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void edvechocodelinked(Object @this, VsaEngine v, String pvarlink, String psubvar)
    {
      Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
      ScriptFunction echo = (ScriptFunction)Convert.ToObject2(frameVars[4], v);
      LateBinding toStringBinding = new LateBinding("ToString");
      LateBinding endsWithBinding = new LateBinding("EndsWith");
      toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
      Object varName = toStringBinding.Call(new Object[0], false, false, v);
      // A null or empty psubvar converts to false, so the name is then used as read.
      if (Convert.ToBoolean((Object)psubvar, true))
      {
        endsWithBinding.obj = Convert.ToObject(varName, v);
        if (!Convert.ToBoolean(endsWithBinding.Call(new Object[] {psubvar}, false, false, v), true))
          varName = Convert.ToString(varName, true) + psubvar;
      }
      Object code = EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData);
      LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {code}, false, false, v);
    }
    /// <summary>
    /// Unlike edvechocodelinked there is no EndsWith check: value "A.B.C" with psubvar ".C"
    /// resolves "A.B.C.C". A null psubvar adds nothing, because C# string concatenation treats null
    /// as empty.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvcodelinked(Object @this, VsaEngine v, String pvarlink, String psubvar)
    {
      Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
      LateBinding toStringBinding = new LateBinding("ToString");
      toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
      String varName = Convert.ToString(toStringBinding.Call(new Object[0], false, false, v), true);
      return EDV.EDVServer.edvServer.edvcode((Object)(varName + psubvar), edvClient, edvJSData);
    }
    /// <summary>
    /// The sender branch uses the variable's own indexer. The server branch also depends on the
    /// client and call data held in slots 0 and 2 of the enclosing frame.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvar(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
    {
      Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      IVariable return_value;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
      if (!Equality.JScriptEquals(edvSender, null))
      {
        return_value = edvSender[varName];
      }
      else
      {
        return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
      }
      return return_value;
    }
    /// <summary>
    /// Two lookups: first the link variable, whose value is converted to text, then the variable
    /// with that name. If link X holds "Y", the result is variable Y.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvarlinked(Object @this, VsaEngine v, String varLinkName)
    {
      Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
      LateBinding toStringBinding = new LateBinding("ToString");
      toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
      String linkedName = Convert.ToString(toStringBinding.Call(new Object[0], false, false, v), true);
      return EDV.EDVServer.edvServer.edvar(linkedName, edvClient, edvJSData);
    }
    /// <summary>
    /// Returns the Value of the named variable as it is, with no conversion.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvarvalue(Object @this, VsaEngine v, String varName)
    {
      Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
      return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
    }
    /// <summary>
    /// Reads ValueSerialized and checks its runtime type by late binding. An array value is
    /// reported as DBNull.Value, and any other value is returned as it is.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvarvalueserialized(Object @this, VsaEngine v, String varName)
    {
      Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
      LateBinding getTypeBinding = new LateBinding("GetType");
      LateBinding isArrayBinding = new LateBinding("IsArray");
      Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
      getTypeBinding.obj = Convert.ToObject(value, v);
      isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, v), v);
      if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
        return DBNull.Value;
      return value;
    }
    /// <summary>
    /// Picks its source the same way as edvar, then returns only the Name of the variable found.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static String edvarname(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
    {
      Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      String return_value;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
      if (!Equality.JScriptEquals(edvSender, null))
      {
        return_value = edvSender[varName].Name;
      }
      else
      {
        return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
      }
      return return_value;
    }
    /// <summary>
    /// Only the client in slot 0 is read. A null newName returns the variable built from the model;
    /// otherwise the client clones that variable under newName.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvnew(Object @this, VsaEngine v, Object source, String newName)
    {
      IVariable return_value;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
      if (newName == null)
      {
        return_value = EDV.EDVServer.Variable.FromModel(source);
      }
      else
      {
        return_value = edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
      }
      return return_value;
    }
    /// <summary>
    /// Passes straight through to the server's edvcode. A non-null args replaces the current call
    /// data with a new EDVJSData built from it.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvcode(Object @this, VsaEngine v, Object pvar, Object args)
    {
      Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
      return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
    }
    /// <summary>
    /// Repeatedly asks EDVDebug.Pause for text to evaluate and runs it in this function's scope
    /// until Pause returns null. Each result, or an "Error : " message, becomes localValues for the
    /// next Pause call.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(Object @this, VsaEngine v, Int32 line, Object localValues, Object thisObject)
    {
      Object msg = null;
      Object return_value = null;
      String toEval;
      // Reads the call data from the enclosing frame; its edvDebugId tags each pause, and 0 is
      // used when the data compares equal to DBNull.Value.
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
      // A null or DBNull thisObject is replaced by the function's own this before it is handed to
      // Pause.
      while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
      {
        // Before each evaluation the current locals are written into this function's frame and
        // slot 2 of the parent, so the evaluated text reads and can change them.
        try
        {
          ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
          Object[] localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
          localVars[0] = line;
          localVars[1] = localValues;
          localVars[2] = thisObject;
          localVars[3] = toEval;
          localVars[4] = msg;
          localVars[5] = return_value;
          localVars[6] = edvJSData;
          // The evaluated text may reassign any of these locals, so each one is read back from the
          // frames afterwards.
          Object result = Eval.JScriptEvaluate(toEval, v);
          edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
          localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
          line = (Int32)Convert.Coerce2(localVars[0], TypeCode.Int32, false);
          localValues = localVars[1];
          thisObject = localVars[2];
          toEval = Convert.ToString(localVars[3], true);
          msg = localVars[4];
          return_value = localVars[5];
          edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
          // The evaluation result overrides the localValues just read back, so Pause receives the
          // result on the next pass.
          localValues = result;
        }
        catch (Exception e)
        {
          // Any exception from the evaluation is turned into its script value, and the loop keeps
          // running with an error text in place of a result.
          msg = Try.JScriptExceptionValue(e, v);
          localValues = "Error : " + Convert.ToString(msg, true);
        }
      }
      ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
      // Writes the final local values back into this function's frame after the loop, matching
      // what each pass stored before evaluating.
      Object[] finalVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
      finalVars[0] = line;
      finalVars[1] = localValues;
      finalVars[2] = thisObject;
      finalVars[3] = toEval;
      finalVars[4] = msg;
      finalVars[5] = return_value;
      finalVars[6] = edvJSData;
    }
  }
}
