/*
 * Builds the text of a SQL query for a user list by running a small script-style body on the
 * JScript engine. Where pushes a 19-slot stack frame, declares twelve script functions bound to
 * this class's static methods, and calls echo three times to append pieces of text to a
 * StringBuilder kept in slot 3. Between these calls, StoreLocals writes Where's locals into the
 * frame and LoadLocals reads them back, so changes a script function makes to the frame are seen
 * by the next step. The most important such change is the builder that echo creates on its first
 * call. The middle piece is the signed-in user's id read from the session object, or 0. The result
 * is the built text, or DBNull when nothing was echoed.
 */
using System;
using System.Text;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Microsoft.JScript;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// The SQL of the statistic .{VELDETEC}.EDVSTATS.DB.USER (the operators' list of ADMIN.SAISIE.OPERATEURS), which
  /// the repository lacked: its sibling USER.EDIT.SQLSELECT without the contact filter and the password fields, the
  /// users that the signed-in user may see. No compile time or source line is known for it.
  /// </summary>
  [Serializable]
  public class __VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE : JSCVariable
  {
    /// <summary>
    /// Set once by the static constructor to script text whose three echo calls Where reproduces
    /// step by step in C#.
    /// </summary>
    public static object _edvjsc_source;
    public const double _edvjsc_time = 0;
    public static int _edvjsc_line;

    static __VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE()
    {
      // In the script, the middle echo falls back to 0 when session.User or its IdUser is falsy,
      // so a request without a signed-in user still gets a complete statement joined on id 0.
      _edvjsc_source = "echo(\"SELECT c.IdContact, u.UserType, c.Name, c.ShortName, c.Phone1, c.Enabled\\r\\nFROM contact c\\r\\nINNER JOIN user u\\r\\n\\tON c.IdContact = u.IdUser\\r\\nINNER JOIN user uSess\\r\\n\\tON uSess.IdUser = \");\r\necho(session.User && session.User.IdUser ? session.User.IdUser : 0);\r\necho(\"\\r\\n\\tAND uSess.UserType <= u.UserType\\r\\nORDER BY u.UserType, c.Name\");";
      _edvjsc_line = 0;
    }

    /// <summary>
    /// Converts expr to text following JScript typeof, then appends it to the builder in the
    /// enclosing frame's slot 3. Strings pass through unchanged. Booleans become "true" or "false".
    /// Dates and other values go through a late-bound ToString. Undefined and DBNull become empty
    /// text.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void EchoFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
    {
      // The parent of the engine's top scope object is the enclosing frame, which Where pushed;
      // slot 3 there is _echocode, shared by every echo call in one Where run.
      ScriptObject so = v.ScriptObjectStackTop().GetParent();
      StringBuilder sb = (StringBuilder) ((StackFrame) so).localVars[3];
      so.GetParent();
      // Each ToString path gets its own late binding, because a LateBinding carries the object it
      // was last bound to in its obj field.
      LateBinding dateToString = new LateBinding("ToString");
      LateBinding valueToString = new LateBinding("ToString");
      switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
      {
        case "string":
          break;
        case "boolean":
          // For example, true is echoed as "true" rather than in .NET's "True" casing.
          expr = Convert.ToBoolean(expr, true) ? "true" : "false";
          break;
        case "datetime":
          dateToString.obj = Convert.ToObject(expr, v);
          expr = dateToString.Call(new object[0], false, false, v);
          break;
        case "undefined":
          expr = "";
          break;
        default:
          // Database nulls echo as nothing. Any other value, such as the number 12, becomes "12"
          // through its own ToString.
          if (Equality.JScriptEquals(expr, DBNull.Value))
          {
            expr = "";
          }
          else
          {
            valueToString.obj = Convert.ToObject(expr, v);
            expr = valueToString.Call(new object[0], false, false, v);
          }
          break;
      }
      // When the slot holds no builder yet (the first echo after Where sets sb to null), a new one
      // is created here. That is why the builder must be written back to the frame below.
      if (Equality.JScriptEquals(sb, DBNull.Value))
      {
        sb = new StringBuilder();
      }
      // With newLine, AppendLine adds the platform line break after the text. Where's SQL pieces
      // carry their own \r\n and are passed without this flag.
      if (newLine)
      {
        sb.AppendLine(Convert.ToString(expr, true));
      }
      else
      {
        sb.Append(expr);
      }
      ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) scriptObject).localVars[3] = sb;
      scriptObject.GetParent();
    }

    /// <summary>
    /// Evaluates edvServer.edvcode for pvar and passes the result to the echo function stored in
    /// the enclosing frame's slot 4. It uses a new EDVJSData built from args when args is non-null,
    /// otherwise the caller's data. It returns null.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string EdvEchoCodeFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    {
      // Reads the client (slot 0), data (slot 2) and echo function (slot 4) from the enclosing
      // frame, then writes the same values back before the call so the frame is consistent while
      // echo runs.
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) scriptObject1).localVars;
      Client client = (Client) localVars1[0];
      EDVJSData edvjsData = (EDVJSData) localVars1[2];
      ScriptFunction scriptFunction = (ScriptFunction) Convert.ToObject2(localVars1[4], v);
      scriptObject1.GetParent();
      ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) scriptObject2).localVars;
      localVars2[0] = client;
      localVars2[2] = edvjsData;
      localVars2[4] = scriptFunction;
      scriptObject2.GetParent();
      LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction, new object[1]{ edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : edvjsData) }, false, false, v);
      // After echo returns, the three slots are read again and rewritten, so any change echo made
      // to them stays in the enclosing frame.
      ScriptObject scriptObject3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars3 = ((StackFrame) scriptObject3).localVars;
      client = (Client) localVars3[0];
      edvjsData = (EDVJSData) localVars3[2];
      scriptFunction = (ScriptFunction) Convert.ToObject2(localVars3[4], v);
      scriptObject3.GetParent();
      ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
      object[] localVars4 = ((StackFrame) scriptObject4).localVars;
      localVars4[0] = client;
      localVars4[2] = edvjsData;
      localVars4[4] = scriptFunction;
      scriptObject4.GetParent();
      return null;
    }

    /// <summary>
    /// Resolves a code name indirectly: the value of the variable named pvarlink, as text, is the
    /// name. psubvar is appended unless that name already ends with it. The code for the final name
    /// is then echoed with the caller's data. For example, value "A.B" with psubvar ".C" gives
    /// "A.B.C", and value "A.B.C" also stays "A.B.C".
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void EdvEchoCodeLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    {
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) scriptObject1).localVars;
      object varName;
      Client client = (Client) localVars1[0];
      EDVJSData edvjsData = (EDVJSData) localVars1[2];
      ScriptFunction scriptFunction = (ScriptFunction) Convert.ToObject2(localVars1[4], v);
      scriptObject1.GetParent();
      LateBinding lateBinding = new LateBinding("ToString");
      LateBinding member = new LateBinding("EndsWith");
      // Takes the linked variable's Value through a late-bound ToString, so any value type can
      // serve as a name.
      lateBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, edvjsData).Value, v);
      varName = lateBinding.Call(new object[0], false, false, v);
      // Coercing psubvar to Boolean makes null or empty text false, in which case the name is used
      // as read, with no suffix.
      if ((bool) Convert.Coerce2(psubvar, TypeCode.Boolean, true))
      {
        member.obj = Convert.ToObject(varName, v);
        if (!Convert.ToBoolean(member.Call(new object[1]{ psubvar }, false, false, v), true))
          varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
      }
      ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) scriptObject2).localVars;
      localVars2[0] = client;
      localVars2[2] = edvjsData;
      localVars2[4] = scriptFunction;
      scriptObject2.GetParent();
      // Unlike EdvEchoCodeFunction, this passes no args, so the code always runs with the caller's
      // EDVJSData.
      LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction, new object[1]{ edvServer.edvcode(varName, client, edvjsData) }, false, false, v);
      ScriptObject scriptObject3 = v.ScriptObjectStackTop().GetParent();
      object[] localVars3 = ((StackFrame) scriptObject3).localVars;
      client = (Client) localVars3[0];
      edvjsData = (EDVJSData) localVars3[2];
      scriptFunction = (ScriptFunction) Convert.ToObject2(localVars3[4], v);
      scriptObject3.GetParent();
      ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
      object[] localVars4 = ((StackFrame) scriptObject4).localVars;
      localVars4[0] = client;
      localVars4[2] = edvjsData;
      localVars4[4] = scriptFunction;
      scriptObject4.GetParent();
    }

    /// <summary>
    /// Returns, rather than echoes, the code for the name read from the variable pvarlink with
    /// psubvar concatenated. There is no EndsWith check, so value "A.B" with ".C" gives "A.B.C",
    /// and value "A.B.C" with ".C" gives "A.B.C.C". A null psubvar adds nothing, because
    /// string.Concat treats null as empty.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCodeLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    {
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) scriptObject1).localVars;
      object varName;
      Client client = (Client) localVars1[0];
      EDVJSData edvjsData = (EDVJSData) localVars1[2];
      scriptObject1.GetParent();
      LateBinding lateBinding = new LateBinding("ToString");
      lateBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, edvjsData).Value, v);
      varName = edvServer.edvcode(string.Concat(Convert.ToString(lateBinding.Call(new object[0], false, false, v), true), psubvar), client, edvjsData);
      ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) scriptObject2).localVars;
      localVars2[0] = client;
      localVars2[2] = edvjsData;
      scriptObject2.GetParent();
      return varName;
    }

    /// <summary>
    /// Looks up varName through edvSender's indexer when a sender is given. Otherwise it asks
    /// edvServer.edvar with the client and data read from the enclosing frame (slots 0 and 2),
    /// which are written back unchanged before returning.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvarFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender)
    {
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) scriptObject1).localVars;
      IVariable variable;
      Client client = (Client) localVars1[0];
      EDVJSData edvjsData = (EDVJSData) localVars1[2];
      scriptObject1.GetParent();
      // JScript equality counts both null and DBNull as no sender, so either falls through to the
      // server lookup.
      if (!Equality.JScriptEquals(edvSender, null))
      {
        variable = edvSender[varName];
      }
      else
      {
        variable = edvServer.edvar(varName, client, edvjsData);
      }
      ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) scriptObject2).localVars;
      localVars2[0] = client;
      localVars2[2] = edvjsData;
      scriptObject2.GetParent();
      return variable;
    }

    /// <summary>
    /// Two lookups: the value of the variable named varLinkName, converted to text, is the name of
    /// the variable returned. For example, if that variable holds "X.Y", the result is
    /// edvServer.edvar("X.Y", …).
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvarLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
    {
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) scriptObject1).localVars;
      IVariable variable;
      Client client = (Client) localVars1[0];
      EDVJSData edvjsData = (EDVJSData) localVars1[2];
      scriptObject1.GetParent();
      LateBinding lateBinding = new LateBinding("ToString");
      lateBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, client, edvjsData).Value, v);
      variable = edvServer.edvar(Convert.ToString(lateBinding.Call(new object[0], false, false, v), true), client, edvjsData);
      ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) scriptObject2).localVars;
      localVars2[0] = client;
      localVars2[2] = edvjsData;
      scriptObject2.GetParent();
      return variable;
    }

    /// <summary>
    /// Returns only the Value of the variable named varName, resolved with the caller's client and
    /// data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvarValueFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) scriptObject1).localVars;
      object obj;
      Client client = (Client) localVars1[0];
      EDVJSData edvjsData = (EDVJSData) localVars1[2];
      scriptObject1.GetParent();
      obj = edvServer.edvar(varName, client, edvjsData).Value;
      ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) scriptObject2).localVars;
      localVars2[0] = client;
      localVars2[2] = edvjsData;
      scriptObject2.GetParent();
      return obj;
    }

    /// <summary>
    /// Returns the variable's ValueSerialized, except that an array value is replaced by DBNull, so
    /// callers never receive an array from this function.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvarValueSerializedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) scriptObject1).localVars;
      object result;
      Client client = (Client) localVars1[0];
      EDVJSData edvjsData = (EDVJSData) localVars1[2];
      scriptObject1.GetParent();
      LateBinding getType = new LateBinding("GetType");
      LateBinding isArray = new LateBinding("IsArray");
      object value = edvServer.edvar(varName, client, edvjsData).ValueSerialized;
      getType.obj = Convert.ToObject(value, v);
      // The late-bound GetType call yields a System.Type; its IsArray property is then read
      // through the second binding.
      isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
      result = Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? DBNull.Value : value;
      ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) scriptObject2).localVars;
      localVars2[0] = client;
      localVars2[2] = edvjsData;
      scriptObject2.GetParent();
      return result;
    }

    /// <summary>
    /// Same lookup as EdvarFunction, with the sender's indexer used when a sender is given, but it
    /// returns only the variable's Name.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string EdvarNameFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender)
    {
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) scriptObject1).localVars;
      string str;
      Client client = (Client) localVars1[0];
      EDVJSData edvjsData = (EDVJSData) localVars1[2];
      scriptObject1.GetParent();
      if (!Equality.JScriptEquals(edvSender, null))
      {
        str = edvSender[varName].Name;
      }
      else
      {
        str = edvServer.edvar(varName, client, edvjsData).Name;
      }
      ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) scriptObject2).localVars;
      localVars2[0] = client;
      localVars2[2] = edvjsData;
      scriptObject2.GetParent();
      return str;
    }

    /// <summary>
    /// Creates a variable with Variable.FromModel(source). When a new name is given, the result
    /// goes through the client's Clone with that name. It reads only the client, in slot 0, from
    /// the enclosing frame.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvNewFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
    {
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      Client client = (Client) ((StackFrame) scriptObject1).localVars[0];
      scriptObject1.GetParent();
      IVariable variable;
      // A reference check, so only a null newName skips Clone. An empty string still goes through
      // Clone.
      if ((object) newName == null)
      {
        variable = Variable.FromModel(source);
      }
      else
      {
        variable = client.Clone((IVariable) Variable.FromModel(source), newName);
      }
      ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) scriptObject2).localVars[0] = client;
      scriptObject2.GetParent();
      return variable;
    }

    /// <summary>
    /// Returns edvServer.edvcode for pvar without echoing it. It uses new EDVJSData(args) when args
    /// is non-null, otherwise the caller's data from slot 2.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCodeFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    {
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      object[] localVars1 = ((StackFrame) scriptObject1).localVars;
      object code;
      Client client = (Client) localVars1[0];
      EDVJSData edvjsData = (EDVJSData) localVars1[2];
      scriptObject1.GetParent();
      code = edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : edvjsData);
      ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
      object[] localVars2 = ((StackFrame) scriptObject2).localVars;
      localVars2[0] = client;
      localVars2[2] = edvjsData;
      scriptObject2.GetParent();
      return code;
    }

    /// <summary>
    /// Loops on EDVDebug.Pause: each non-null string it returns is evaluated in the engine, and the
    /// result becomes the localValues passed to the next Pause. A thrown error becomes "Error : "
    /// followed by the message. The loop ends when Pause returns null.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void EdvDebugPauseFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
    {
      object msg = null;
      object returnValue = null;
      ScriptObject scriptObject1 = v.ScriptObjectStackTop().GetParent();
      string toEval;
      EDVJSData edvjsData = (EDVJSData) ((StackFrame) scriptObject1).localVars[2];
      scriptObject1.GetParent();
      // The debug id is 0 when there is no EDVJSData. The object shown is thisObject, or the
      // function's own this when thisObject is null or DBNull.
      while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvjsData, DBNull.Value) ? edvjsData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
      {
        try
        {
          // Before each eval, the data goes back to the enclosing frame's slot 2, and all seven C#
          // locals go to this function's own frame, so the evaluated text can read and assign them
          // by name.
          ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
          ((StackFrame) scriptObject2).localVars[2] = edvjsData;
          scriptObject2.GetParent();
          object[] frameVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
          frameVars[0] = line;
          frameVars[1] = localValues;
          frameVars[2] = thisObject;
          frameVars[3] = toEval;
          frameVars[4] = msg;
          frameVars[5] = returnValue;
          frameVars[6] = edvjsData;
          // Evaluation runs in the engine's current scope, which is this function's frame.
          object result = Eval.JScriptEvaluate(toEval, v);
          // Reads the data and every local back after eval, so assignments made by the evaluated
          // text are kept.
          ScriptObject scriptObject3 = v.ScriptObjectStackTop().GetParent();
          edvjsData = (EDVJSData) ((StackFrame) scriptObject3).localVars[2];
          scriptObject3.GetParent();
          object[] localVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
          line = (int) Convert.Coerce2(localVars[0], TypeCode.Int32, false);
          localValues = localVars[1];
          thisObject = localVars[2];
          toEval = Convert.ToString(localVars[3], true);
          msg = localVars[4];
          returnValue = localVars[5];
          edvjsData = (EDVJSData) localVars[6];
          // The eval result replaces the localValues just read back, so Pause always receives the
          // latest result.
          localValues = result;
        }
        catch (Exception ex)
        {
          // The exception is turned into its JScript value, and localValues becomes its text, so
          // the debugger sees the error and the loop continues.
          msg = Try.JScriptExceptionValue(ex, v);
          localValues = "Error : " + Convert.ToString(msg, true);
        }
      }
      // After the loop, the final values are written to both frames, matching what the script
      // function leaves behind.
      ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) scriptObject4).localVars[2] = edvjsData;
      scriptObject4.GetParent();
      object[] finalVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
      finalVars[0] = line;
      finalVars[1] = localValues;
      finalVars[2] = thisObject;
      finalVars[3] = toEval;
      finalVars[4] = msg;
      finalVars[5] = returnValue;
      finalVars[6] = edvjsData;
    }

    private void InitializeInstance()
    {
    }

    /// <summary>
    /// Attaches this object to the parent of v through the inherited me field. When that parent is
    /// null or DBNull, the constructor returns before setting jscObject.
    /// </summary>
    public __VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE(Variable v, Client edvClient)
    {
      this.InitializeInstance();
      IVariable parent;
      this.me = (Variable) (parent = v.Parent);
      if (Equality.JScriptEquals(parent, DBNull.Value))
        return;
      this.me.jscObject = this;
    }

    /// <summary>
    /// Returns the slots of whatever scope object is on top of the engine stack. It is only
    /// meaningful between Where's PushStackFrameForMethod and its PopScriptObject, when that object
    /// is Where's frame.
    /// </summary>
    private object[] FrameLocals()
    {
      return ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
    }

    /// <summary>
    /// Frame layout: 0 client, 1 sender, 2 data, 3 echo builder, 4 to 15 the script functions in
    /// declaration order, 16 session, 17 arguments, 18 return value. functions must hold twelve
    /// entries to fit slots 4 to 15.
    /// </summary>
    private void StoreLocals(Client edvClient, Variable edvSender, EDVJSData edvJSData, StringBuilder echoCode, ScriptFunction[] functions, object session, object arguments, object returnValue)
    {
      object[] localVars = this.FrameLocals();
      localVars[0] = edvClient;
      localVars[1] = edvSender;
      localVars[2] = edvJSData;
      localVars[3] = echoCode;
      for (int i = 0; i < functions.Length; i++)
        localVars[4 + i] = functions[i];
      localVars[16] = session;
      localVars[17] = arguments;
      localVars[18] = returnValue;
    }

    /// <summary>
    /// Reads back every slot except the function slots, which Where never changes after storing
    /// them.
    /// </summary>
    private void LoadLocals(ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref StringBuilder echoCode, ref object session, ref object arguments, ref object returnValue)
    {
      object[] localVars = this.FrameLocals();
      edvClient = (Client) localVars[0];
      edvSender = (Variable) localVars[1];
      edvJSData = (EDVJSData) localVars[2];
      echoCode = (StringBuilder) localVars[3];
      session = localVars[16];
      arguments = localVars[17];
      returnValue = localVars[18];
    }

    /// <summary>
    /// Calls a script function with one argument, using the default this of the engine's top
    /// activation object, as a plain function call in the script would.
    /// </summary>
    private void CallFunction(ScriptFunction function, object argument)
    {
      Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine) this).GetEngine();
      LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[1]{ argument }, false, false, engine);
    }

    /// <summary>
    /// Builds the SQL text in three echo steps and returns it, or DBNull when the builder was never
    /// created.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
    {
      object returnValue = null;
      // The slot indices of these named locals are the ones the static helpers reach through
      // GetParent: 0 client, 2 data, 3 _echocode, 4 echo.
      Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[19]{ new JSLocalField("edvClient", typeof (Client).TypeHandle, 0), new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof (StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof (ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof (ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof (ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof (ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof (ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof (ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof (ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof (ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof (ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof (ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof (ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof (ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof (object).TypeHandle, 16), new JSLocalField("arguments", typeof (object).TypeHandle, 17), new JSLocalField("return value", typeof (object).TypeHandle, 18) }, ((INeedEngine) this).GetEngine());
      // The finally block pops the frame even when an echo or lookup throws, so the engine stack
      // is left as it was found.
      try
      {
        StringBuilder sb;
        // Binds the script name echo to EchoFunction. The JSLocalField list gives the nested
        // function's own slots, and the text is its script source.
        ScriptFunction echoFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "echo", "EchoFunction", new string[2]
        {
          "expr",
          "newLine"
        }, new JSLocalField[4]
        {
          new JSLocalField("expr", typeof (object).TypeHandle, 0),
          new JSLocalField("newLine", typeof (bool).TypeHandle, 1),
          new JSLocalField("return value", typeof (object).TypeHandle, 2),
          new JSLocalField("_echocode", typeof (StringBuilder).TypeHandle, 3)
        }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvEchoCodeFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCodeFunction", new string[2]
        {
          "pvar",
          "args"
        }, new JSLocalField[6]
        {
          new JSLocalField("pvar", typeof (object).TypeHandle, 0),
          new JSLocalField("args", typeof (object).TypeHandle, 1),
          new JSLocalField("return value", typeof (string).TypeHandle, 2),
          new JSLocalField("echo", typeof (ScriptFunction).TypeHandle, 3),
          new JSLocalField("edvClient", typeof (Client).TypeHandle, 4),
          new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 5)
        }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvEchoCodeLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinkedFunction", new string[2]
        {
          "pvarlink",
          "psubvar"
        }, new JSLocalField[6]
        {
          new JSLocalField("pvarlink", typeof (string).TypeHandle, 0),
          new JSLocalField("psubvar", typeof (string).TypeHandle, 1),
          new JSLocalField("varName", typeof (object).TypeHandle, 2),
          new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4),
          new JSLocalField("echo", typeof (ScriptFunction).TypeHandle, 5)
        }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvCodeLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinkedFunction", new string[2]
        {
          "pvarlink",
          "psubvar"
        }, new JSLocalField[5]
        {
          new JSLocalField("pvarlink", typeof (string).TypeHandle, 0),
          new JSLocalField("psubvar", typeof (string).TypeHandle, 1),
          new JSLocalField("return value", typeof (object).TypeHandle, 2),
          new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
        }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvarFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvarFunction", new string[2]
        {
          "varName",
          "edvSender"
        }, new JSLocalField[5]
        {
          new JSLocalField("varName", typeof (string).TypeHandle, 0),
          new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1),
          new JSLocalField("return value", typeof (IVariable).TypeHandle, 2),
          new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
        }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvarLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvarLinkedFunction", new string[1]{ "varLinkName" }, new JSLocalField[4]
        {
          new JSLocalField("varLinkName", typeof (string).TypeHandle, 0),
          new JSLocalField("return value", typeof (IVariable).TypeHandle, 1),
          new JSLocalField("edvClient", typeof (Client).TypeHandle, 2),
          new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 3)
        }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvarValueFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvarValueFunction", new string[1]{ "varName" }, new JSLocalField[4]
        {
          new JSLocalField("varName", typeof (string).TypeHandle, 0),
          new JSLocalField("return value", typeof (object).TypeHandle, 1),
          new JSLocalField("edvClient", typeof (Client).TypeHandle, 2),
          new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 3)
        }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvarValueSerializedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerializedFunction", new string[1]{ "varName" }, new JSLocalField[5]
        {
          new JSLocalField("varName", typeof (string).TypeHandle, 0),
          new JSLocalField("value", typeof (object).TypeHandle, 1),
          new JSLocalField("return value", typeof (object).TypeHandle, 2),
          new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
        }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvarNameFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvarNameFunction", new string[2]
        {
          "varName",
          "edvSender"
        }, new JSLocalField[5]
        {
          new JSLocalField("varName", typeof (string).TypeHandle, 0),
          new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1),
          new JSLocalField("return value", typeof (string).TypeHandle, 2),
          new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
        }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvNewFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNewFunction", new string[2]
        {
          "source",
          "newName"
        }, new JSLocalField[4]
        {
          new JSLocalField("source", typeof (object).TypeHandle, 0),
          new JSLocalField("newName", typeof (string).TypeHandle, 1),
          new JSLocalField("return value", typeof (IVariable).TypeHandle, 2),
          new JSLocalField("edvClient", typeof (Client).TypeHandle, 3)
        }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        ScriptFunction edvCodeFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCodeFunction", new string[2]
        {
          "pvar",
          "args"
        }, new JSLocalField[5]
        {
          new JSLocalField("pvar", typeof (object).TypeHandle, 0),
          new JSLocalField("args", typeof (object).TypeHandle, 1),
          new JSLocalField("return value", typeof (object).TypeHandle, 2),
          new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
          new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
        }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        // edvDebugPause is the only declaration here that asks for stack locals to be saved. This
        // matches the HasStackFrame flag on EdvDebugPauseFunction, whose seven slots are used
        // around eval.
        ScriptFunction edvDebugPauseFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_DB_USER_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPauseFunction", new string[3]
        {
          "line",
          "localValues",
          "thisObject"
        }, new JSLocalField[7]
        {
          new JSLocalField("line", typeof (int).TypeHandle, 0),
          new JSLocalField("localValues", typeof (object).TypeHandle, 1),
          new JSLocalField("thisObject", typeof (object).TypeHandle, 2),
          new JSLocalField("toEval", typeof (string).TypeHandle, 3),
          new JSLocalField("msg:478", typeof (object).TypeHandle, 4),
          new JSLocalField("return value", typeof (object).TypeHandle, 5),
          new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 6)
        }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
        // The order here sets slots 4 to 15 through StoreLocals and must match the "echo" through
        // "edvDebugPause" fields in the frame declared above.
        ScriptFunction[] functions = new ScriptFunction[12]{ echoFunction, edvEchoCodeFunction, edvEchoCodeLinkedFunction, edvCodeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, edvDebugPauseFunction };
        object session;
        object arguments;
        LateBinding sessionUser1 = new LateBinding("User");
        LateBinding sessionUser2 = new LateBinding("User");
        LateBinding idUser1 = new LateBinding("IdUser");
        LateBinding sessionUser3 = new LateBinding("User");
        LateBinding idUser2 = new LateBinding("IdUser");
        // The builder starts as null, so the first echo creates it inside the frame.
        sb = null;
        // session is the client's jsObject and arguments is the data's Arguments; each is null
        // when its source is null or DBNull.
        session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object) edvClient.jsObject : null;
        arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object) edvJSData.Arguments : null;
        // Stores before each call so the helper functions read the current client, data and
        // builder from the frame.
        this.StoreLocals(edvClient, edvSender, edvJSData, sb, functions, session, arguments, returnValue);
        // The list has the columns of the user edit form without its password fields. The text ends
        // at "uSess.IdUser = " and the next echo supplies the id.
        this.CallFunction(echoFunction, "SELECT c.IdContact, u.UserType, c.Name, c.ShortName, c.Phone1, c.Enabled\r\nFROM contact c\r\nINNER JOIN user u\r\n\tON c.IdContact = u.IdUser\r\nINNER JOIN user uSess\r\n\tON uSess.IdUser = ");
        // Loads after the call to pick up the builder that echo created and stored in slot 3.
        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref sb, ref session, ref arguments, ref returnValue);
        this.StoreLocals(edvClient, edvSender, edvJSData, sb, functions, session, arguments, returnValue);
        // idUser stays 0 unless session.User is truthy and its IdUser is truthy. For example, a
        // missing user or IdUser 0 echoes 0, and IdUser 7 echoes 7, giving "uSess.IdUser = 7".
        // Each step reads session.User again through its own binding.
        object idUser = 0;
        sessionUser1.obj = Convert.ToObject(session, ((INeedEngine) this).GetEngine());
        if (Convert.ToBoolean(sessionUser1.GetNonMissingValue(), true))
        {
          sessionUser2.obj = Convert.ToObject(session, ((INeedEngine) this).GetEngine());
          idUser1.obj = Convert.ToObject(sessionUser2.GetNonMissingValue(), ((INeedEngine) this).GetEngine());
          if (Convert.ToBoolean(idUser1.GetNonMissingValue(), true))
          {
            sessionUser3.obj = Convert.ToObject(session, ((INeedEngine) this).GetEngine());
            idUser2.obj = Convert.ToObject(sessionUser3.GetNonMissingValue(), ((INeedEngine) this).GetEngine());
            idUser = idUser2.GetNonMissingValue();
          }
        }
        // EchoFunction sends a number through its default branch, so 7 is appended as "7" with no
        // quotes.
        this.CallFunction(echoFunction, idUser);
        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref sb, ref session, ref arguments, ref returnValue);
        this.StoreLocals(edvClient, edvSender, edvJSData, sb, functions, session, arguments, returnValue);
        // The join condition uSess.UserType <= u.UserType limits results to users whose type value
        // is not below the signed-in user's; the list is by user type, then by name.
        this.CallFunction(echoFunction, "\r\n\tAND uSess.UserType <= u.UserType\r\nORDER BY u.UserType, c.Name");
        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref sb, ref session, ref arguments, ref returnValue);
        // If no echo ever stored a builder, the result is DBNull rather than an empty string.
        if (!Equality.JScriptEquals(sb, DBNull.Value))
        {
          this.StoreLocals(edvClient, edvSender, edvJSData, sb, functions, session, arguments, returnValue);
          // With user id 7, the text ends "ON uSess.IdUser = 7\r\n\tAND uSess.UserType <=
          // u.UserType\r\nORDER BY u.UserType, c.Name".
          string str = sb.ToString();
          this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref sb, ref session, ref arguments, ref returnValue);
          returnValue = str;
        }
        else
        {
          returnValue = DBNull.Value;
        }
        // Stores the return value in slot 18 too, so the frame holds the final state before it is
        // popped.
        this.StoreLocals(edvClient, edvSender, edvJSData, sb, functions, session, arguments, returnValue);
      }
      finally
      {
        ((INeedEngine) this).GetEngine().PopScriptObject();
      }
      // Returns after the finally block has popped the frame; the value is held in a C# local and
      // does not depend on the frame.
      return returnValue;
    }
  }
}
