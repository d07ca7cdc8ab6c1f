/*
 * Runs a small script rule against the server's variable tree. When the variable at
 * .{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN reports a truthy Changing, the Name of its
 * ONCHANGING child is written to the static JSCVariable.edvInfo. ValueFromScript does the work
 * inside a JScript stack frame whose 15 slots hold the client, sender, call data, the helper
 * script functions, session, arguments and the return value. Before each late-bound helper call it
 * copies its locals into that frame, and afterwards it reads them back, so the frame and the C#
 * locals stay in step. The static helpers fetch edvClient and edvJSData from slots 0 and 2 of a
 * parent frame, forward to edvServer, Variable or EDVDebug, and write those slots back.
 */
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// Script-backed variable object: the constructor attaches it to a server Variable, and
  /// ValueFromScript carries out the rule kept in _edvjsc_source each time it is called.
  /// </summary>
  [Serializable]
  public class __VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING : JSCVariable
  {
    /// <summary>
    /// Text of the script whose steps ValueFromScript carries out; assigned once by the static
    /// constructor.
    /// </summary>
    public static object _edvjsc_source;
    public const double _edvjsc_time = 1.8331867016680482E+21;
    public static int _edvjsc_line;
    /// <summary>
    /// Empty; the instance constructor calls it first and it sets no state.
    /// </summary>
    private void _ctor_() {}

    /// <summary>
    /// Runs once for the type before first use, so every instance shares the same source text and
    /// line value.
    /// </summary>
    static __VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING()
    {
      // The script tests Changing on the OPEN variable and, when it holds, copies the ONCHANGING
      // variable's Name into edvInfo; ValueFromScript performs exactly these two lookups and that
      // one assignment.
      _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN\").Changing)\r\n{\r\n\tedvInfo = edvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN.ONCHANGING\").Name;\r\n}\r\n";
      _edvjsc_line = 57854;
    }

    /// <summary>
    /// Binds this object to the variable it serves. The assignment to me sits inside the equality
    /// test, so me holds v even when the method returns early.
    /// </summary>
    public __VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING(Variable v, Client edvClient)
    {
      _ctor_();
      // DBNull.Value is JScript's null, so when v compares equal to it under JScript equality
      // there is no variable to attach to and the back-link is skipped.
      if (Microsoft.JScript.Equality.JScriptEquals((this.me = v), System.DBNull.Value)) return;
      // Back-link from the variable to this object, set only for a non-null variable.
      this.me.jscObject = this;
    }

    /// <summary>
    /// Carries out the rule once per call. The result is read from slot 14 of the frame after each
    /// late-bound call; this method stores null in that slot before the first call, and the rule
    /// itself never assigns it.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
    {
      // Pushes a frame whose slot numbers 0 to 14 are the ones every localVars copy below uses.
      // Changing the order here means changing each indexed copy, and also the fixed reads of
      // slots 0 and 2 in the static helpers.
      Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)
      }, ((Microsoft.JScript.INeedEngine) this).GetEngine());

      // Starts as null and is refreshed from slot 14 after each lookup.
      object __result = null;
      // The finally pairs the push above with a pop, so an exception thrown by a lookup still
      // leaves the engine's scope stack as it was found.
      try {
#pragma warning disable 429
        // Each declaration builds a script function object tied to the static method of the same
        // name in this class. The string array gives its parameter names, the field array the
        // slots of its own locals, and the text is that function's script body. This one reads a
        // variable whose value names a path, appends a suffix and runs the code there.
        Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
          "pvarlink",
          "psubvar"
        }, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
        }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
#pragma warning restore 429
#pragma warning disable 429
        // edvar is the lookup the rule uses at both call sites below; the other helpers are only
        // placed into the frame so script code can reach them by name.
        Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] {
          "varName",
          "edvSender"
        }, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
        }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
#pragma warning restore 429
#pragma warning disable 429
        // Declares the two-step lookup that follows a variable whose value is another variable's
        // name.
        Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
          "varLinkName"
        }, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
        }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
#pragma warning restore 429
#pragma warning disable 429
        // Declares the helper that returns a variable's Value directly.
        Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
          "varName"
        }, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
        }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
#pragma warning restore 429
#pragma warning disable 429
        // Declares the helper that returns ValueSerialized, with arrays turned into null.
        Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
          "varName"
        }, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
        }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
#pragma warning restore 429
#pragma warning disable 429
        // Declares the helper that returns only a variable's Name, with the same sender choice as
        // edvar.
        Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] {
          "varName",
          "edvSender"
        }, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
        }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
#pragma warning restore 429
#pragma warning disable 429
        // Declares the helper that builds a variable from a model, optionally cloned under a new
        // name.
        Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
          "source",
          "newName"
        }, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
        }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
#pragma warning restore 429
#pragma warning disable 429
        // Declares the helper that runs code for a variable, with optional new call data.
        Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
          "pvar",
          "args"
        }, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
        }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
#pragma warning restore 429
#pragma warning disable 429
        // Declares the debug pause loop; its body is the static edvDebugPause at the end of this
        // class.
        Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_OPENJARLOT_VELDETEC_OPEN_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
          "line",
          "localValues",
          "thisObject"
        }, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
          new Microsoft.JScript.JSLocalField("msg:766", typeof(object).TypeHandle, 4),
          new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
        }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
#pragma warning restore 429
#pragma warning disable 618
        // Late-bound reader for the Changing property; its target object is set only after the
        // OPEN variable has been fetched.
        Microsoft.JScript.LateBinding openChanging = new Microsoft.JScript.LateBinding("Changing");
#pragma warning restore 618
#pragma warning disable 618
        // Late-bound reader for Name, aimed at the ONCHANGING variable inside the branch.
        Microsoft.JScript.LateBinding onChangingName = new Microsoft.JScript.LateBinding("Name");
#pragma warning restore 618
        // Null when edvClient is JScript null; otherwise the client's script object, placed in
        // slot 12 for script code.
        object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null;
        // Null when edvJSData is JScript null; otherwise its Arguments, placed in slot 13.
        object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null;
        object[] localVars;
        // The top of the engine's scope stack is the frame pushed at the start, so these writes
        // fill its slots in declaration order.
        localVars = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
        localVars[0] = (object) edvClient;
        localVars[1] = (object) edvSender;
        localVars[2] = (object) edvJSData;
        localVars[3] = (object) edvcodelinked;
        localVars[4] = (object) edvar;
        localVars[5] = (object) edvarlinked;
        localVars[6] = (object) edvarvalue;
        localVars[7] = (object) edvarvalueserialized;
        localVars[8] = (object) edvarname;
        localVars[9] = (object) edvnew;
        localVars[10] = (object) edvcode;
        localVars[11] = (object) edvDebugPause;
        localVars[12] = (object) session;
        localVars[13] = (object) arguments;
        localVars[14] = (object) null;
        // First lookup. Only the path is passed, so the helper's edvSender parameter gets no
        // argument and the lookup goes through edvServer.edvar with the current client and call
        // data.
        object openVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
          ".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN"
        }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        object[] localVars1;
        // Reads the frame back after the call, since a callee reaches these slots by index and may
        // have written them; the helper functions in slots 3 to 11 are not reread.
        localVars1 = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
        edvClient = (EDV.EDVServer.Client) localVars1[0];
        edvSender = (EDV.EDVServer.Variable) localVars1[1];
        edvJSData = (EDV.EDVServer.EDVJSData) localVars1[2];
        session = localVars1[12];
        arguments = localVars1[13];
        __result = localVars1[14];
        // Wraps the lookup result as a JScript object so the late-bound Changing read can reach
        // its members.
        openChanging.obj = Microsoft.JScript.Convert.ToObject(openVariable, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // JScript truthiness decides: true, non-zero numbers and non-empty strings enter the
        // branch, while false, 0, null or an empty string skip it.
        if (Microsoft.JScript.Convert.ToBoolean(openChanging.GetNonMissingValue(), true)) {
          object[] localVars2;
          // Same frame sync as before the first lookup, now carrying the refreshed result slot.
          localVars2 = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
          localVars2[0] = (object) edvClient;
          localVars2[1] = (object) edvSender;
          localVars2[2] = (object) edvJSData;
          localVars2[3] = (object) edvcodelinked;
          localVars2[4] = (object) edvar;
          localVars2[5] = (object) edvarlinked;
          localVars2[6] = (object) edvarvalue;
          localVars2[7] = (object) edvarvalueserialized;
          localVars2[8] = (object) edvarname;
          localVars2[9] = (object) edvnew;
          localVars2[10] = (object) edvcode;
          localVars2[11] = (object) edvDebugPause;
          localVars2[12] = (object) session;
          localVars2[13] = (object) arguments;
          localVars2[14] = (object) __result;
          // Second lookup, for the ONCHANGING child path, made only when Changing is truthy.
          object onChangingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
            ".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN.ONCHANGING"
          }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
          object[] localVars3;
          // Reread after the call for the same reason as after the first lookup.
          localVars3 = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
          edvClient = (EDV.EDVServer.Client) localVars3[0];
          edvSender = (EDV.EDVServer.Variable) localVars3[1];
          edvJSData = (EDV.EDVServer.EDVJSData) localVars3[2];
          session = localVars3[12];
          arguments = localVars3[13];
          __result = localVars3[14];
          onChangingName.obj = Microsoft.JScript.Convert.ToObject(onChangingVariable, ((Microsoft.JScript.INeedEngine) this).GetEngine());
          // Writes a static of JSCVariable, so the value is shared by every instance and replaced
          // by any later write. When Changing is falsy nothing is written, and the earlier value
          // stays in place.
          EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = Microsoft.JScript.Convert.ToString(onChangingName.GetNonMissingValue(), true);
        }

        object[] localVars4;
        // Final sync of all slots before the frame is popped in the finally block.
        localVars4 = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
        localVars4[0] = (object) edvClient;
        localVars4[1] = (object) edvSender;
        localVars4[2] = (object) edvJSData;
        localVars4[3] = (object) edvcodelinked;
        localVars4[4] = (object) edvar;
        localVars4[5] = (object) edvarlinked;
        localVars4[6] = (object) edvarvalue;
        localVars4[7] = (object) edvarvalueserialized;
        localVars4[8] = (object) edvarname;
        localVars4[9] = (object) edvnew;
        localVars4[10] = (object) edvcode;
        localVars4[11] = (object) edvDebugPause;
        localVars4[12] = (object) session;
        localVars4[13] = (object) arguments;
        localVars4[14] = (object) __result;
      } finally {
        ((Microsoft.JScript.INeedEngine) this).GetEngine().PopScriptObject();
      }

      // Null unless slot 14 was changed during the calls above.
      return __result;
    }

    /// <summary>
    /// Treats the value of the variable named pvarlink as a path prefix: its ToString result plus
    /// psubvar is handed to edvServer.edvcode. For example, if pvarlink's variable holds "A.B" and
    /// psubvar is ".C", the code for "A.B.C" runs with the caller's client and call data.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
    {
      Microsoft.JScript.ScriptObject parent1;
      // Client and call data come from slots 0 and 2 of the frame reached as the parent of the
      // engine's top scope object; those slot numbers must match the layout pushed in
      // ValueFromScript.
      parent1 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars;
      localVars = ((Microsoft.JScript.StackFrame) parent1).localVars;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      parent1.GetParent();
      // ToString is called late-bound on the value, so any value type works: a number 5 becomes
      // "5".
      Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
      object __result;
      linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
      // Plain string concatenation, with no separator added between prefix and suffix.
      __result = edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
      Microsoft.JScript.ScriptObject parent2;
      // Writes the two locals back to the same parent slots before returning.
      parent2 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars1;
      localVars1 = ((Microsoft.JScript.StackFrame) parent2).localVars;
      localVars1[0] = (object) edvClient;
      localVars1[2] = (object) edvJSData;
      parent2.GetParent();
      return __result;
    }

    /// <summary>
    /// Looks up a variable by name: through the sender's indexer when a sender is given, otherwise
    /// through edvServer.edvar with the client and call data taken from the parent frame.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
    {
      Microsoft.JScript.ScriptObject parent1;
      parent1 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars;
      localVars = ((Microsoft.JScript.StackFrame) parent1).localVars;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      parent1.GetParent();
      EDV.EDVInterfaces.IVariable __result;
      // A null sender falls through to the server-wide lookup.
      if (!object.ReferenceEquals(edvSender, null)) {
        // Resolved by the sender's indexer; the client and call data play no part on this branch.
        __result = edvSender[varName];
      } else {
        __result = edvServer.edvar(varName, edvClient, edvJSData);
      }
      // Writes client and call data back to slots 0 and 2 before returning, as every helper here
      // does.
      Microsoft.JScript.ScriptObject parent2;
      parent2 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars1;
      localVars1 = ((Microsoft.JScript.StackFrame) parent2).localVars;
      localVars1[0] = (object) edvClient;
      localVars1[2] = (object) edvJSData;
      parent2.GetParent();
      return __result;
    }

    /// <summary>
    /// Two-step lookup. It reads the variable named varLinkName, turns its value into a string, and
    /// looks up the variable with that name. For example, if varLinkName's variable holds "X.Y",
    /// the result is the variable at "X.Y".
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
    {
      Microsoft.JScript.ScriptObject parent1;
      parent1 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars;
      localVars = ((Microsoft.JScript.StackFrame) parent1).localVars;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      parent1.GetParent();
      Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
      EDV.EDVInterfaces.IVariable __result;
      linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
      // The second lookup uses the same client and call data as the first.
      __result = edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
      Microsoft.JScript.ScriptObject parent2;
      parent2 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars1;
      localVars1 = ((Microsoft.JScript.StackFrame) parent2).localVars;
      localVars1[0] = (object) edvClient;
      localVars1[2] = (object) edvJSData;
      parent2.GetParent();
      return __result;
    }

    /// <summary>
    /// Returns the Value of the named variable, found with the frame's client and call data; unlike
    /// edvar it has no sender form.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
    {
      Microsoft.JScript.ScriptObject parent1;
      parent1 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars;
      localVars = ((Microsoft.JScript.StackFrame) parent1).localVars;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      parent1.GetParent();
      object __result;
      __result = edvServer.edvar(varName, edvClient, edvJSData).Value;
      Microsoft.JScript.ScriptObject parent2;
      parent2 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars1;
      localVars1 = ((Microsoft.JScript.StackFrame) parent2).localVars;
      localVars1[0] = (object) edvClient;
      localVars1[2] = (object) edvJSData;
      parent2.GetParent();
      return __result;
    }

    /// <summary>
    /// Returns the ValueSerialized of the named variable, except that an array-typed value comes
    /// back as DBNull.Value, JScript's null. For example, a string is returned as is, while a byte
    /// array yields DBNull.Value.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
    {
      Microsoft.JScript.ScriptObject parent1;
      parent1 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars;
      localVars = ((Microsoft.JScript.StackFrame) parent1).localVars;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      parent1.GetParent();
      // Both are late-bound: GetType is called on the value, then IsArray is read from the Type it
      // returns.
      Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
      Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
      object __result;
      object value;
      value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
      getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
      isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
      // Truthy IsArray selects the null result; anything else returns the value unchanged.
      if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
        __result = System.DBNull.Value;
      } else {
        __result = value;
      }
      Microsoft.JScript.ScriptObject parent1_1;
      parent1_1 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars1;
      localVars1 = ((Microsoft.JScript.StackFrame) parent1_1).localVars;
      localVars1[0] = (object) edvClient;
      localVars1[2] = (object) edvJSData;
      parent1_1.GetParent();
      return __result;
    }

    /// <summary>
    /// Same choice of lookup as edvar, returning only the Name of the variable found.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
    {
      Microsoft.JScript.ScriptObject parent1;
      parent1 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars;
      localVars = ((Microsoft.JScript.StackFrame) parent1).localVars;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      parent1.GetParent();
      string __result;
      if (!object.ReferenceEquals(edvSender, null)) {
        __result = edvSender[varName].Name;
      } else {
        __result = edvServer.edvar(varName, edvClient, edvJSData).Name;
      }
      Microsoft.JScript.ScriptObject parent2;
      parent2 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars1;
      localVars1 = ((Microsoft.JScript.StackFrame) parent2).localVars;
      localVars1[0] = (object) edvClient;
      localVars1[2] = (object) edvJSData;
      parent2.GetParent();
      return __result;
    }

    /// <summary>
    /// Builds a variable from source with Variable.FromModel. When a newName is given, the client
    /// clones that variable under the new name and the clone is returned. Only the client is read
    /// from the frame, since no call data is needed.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
    {
      Microsoft.JScript.ScriptObject parent;
      parent = engine.ScriptObjectStackTop().GetParent();
      object[] localVars;
      localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
      Client edvClient = (Client) localVars[0];
      parent.GetParent();
      EDV.EDVInterfaces.IVariable __result;
      // Only a null newName takes the plain branch; an empty string still goes to Clone.
      if (object.ReferenceEquals(newName, null)) {
        __result = EDV.EDVServer.Variable.FromModel(source);
      } else {
        __result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
      }
      Microsoft.JScript.ScriptObject parent2;
      parent2 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars1;
      localVars1 = ((Microsoft.JScript.StackFrame) parent2).localVars;
      localVars1[0] = (object) edvClient;
      parent2.GetParent();
      return __result;
    }

    /// <summary>
    /// Runs edvServer.edvcode for pvar with the frame's client.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
    {
      Microsoft.JScript.ScriptObject parent;
      parent = engine.ScriptObjectStackTop().GetParent();
      object[] localVars;
      localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      parent.GetParent();
      object __result;
      // Non-null args are wrapped in a new EDVJSData; otherwise the current call data is passed on
      // unchanged.
      __result = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
      Microsoft.JScript.ScriptObject parent2;
      parent2 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars1;
      localVars1 = ((Microsoft.JScript.StackFrame) parent2).localVars;
      localVars1[0] = (object) edvClient;
      localVars1[2] = (object) edvJSData;
      parent2.GetParent();
      return __result;
    }

    /// <summary>
    /// Debug loop. EDVDebug.Pause receives the call's debug id, the line, the current local values
    /// and a this object, and returns either text to evaluate or null to resume. Each returned text
    /// is evaluated in this function's scope. Its result, or an error string, becomes localValues
    /// for the next Pause call, so the pause can be asked for repeatedly until it returns null.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
    {
      // Both exist to fill slots 4 and 5 of this function's own frame; error keeps the last caught
      // exception value.
      object error = default(object);
      object returnValue = default(object);
      Microsoft.JScript.ScriptObject parent;
      parent = engine.ScriptObjectStackTop().GetParent();
      string toEval;
      // Only the call data is taken from the parent frame; this function never needs the client.
      EDVJSData edvJSData = (EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
      parent.GetParent();
      // The debug id is 0 when edvJSData is JScript null. A null or JScript-null thisObject is
      // replaced by this function's own this value.
      while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
        try {
          Microsoft.JScript.ScriptObject parent2;
          // Before evaluating, the parent's slot 2 and all seven slots of this function's frame
          // are filled from the locals, so the evaluated text can read line, localValues,
          // thisObject and the rest by name.
          parent2 = engine.ScriptObjectStackTop().GetParent();
          object[] localVars;
          localVars = ((Microsoft.JScript.StackFrame) parent2).localVars;
          localVars[2] = (object) edvJSData;
          parent2.GetParent();
          object[] localVars1;
          localVars1 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
          localVars1[0] = (object) line;
          localVars1[1] = (object) localValues;
          localVars1[2] = (object) thisObject;
          localVars1[3] = (object) toEval;
          localVars1[4] = (object) error;
          localVars1[5] = (object) returnValue;
          localVars1[6] = (object) edvJSData;
          // Evaluates the text against the engine's current scope, which holds this function's
          // locals.
          object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
          Microsoft.JScript.ScriptObject parent4;
          parent4 = engine.ScriptObjectStackTop().GetParent();
          // After evaluation the locals are reloaded from both frames, since the evaluated text
          // may have assigned any of them; line is coerced back to Int32.
          edvJSData = (EDVJSData) ((Microsoft.JScript.StackFrame) parent4).localVars[2];
          parent4.GetParent();
          object[] localVars2;
          localVars2 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
          line = (int) Microsoft.JScript.Convert.Coerce2(localVars2[0], System.TypeCode.Int32, false);
          localValues = localVars2[1];
          thisObject = localVars2[2];
          toEval = Microsoft.JScript.Convert.ToString(localVars2[3], true);
          error = localVars2[4];
          returnValue = localVars2[5];
          edvJSData = (EDVJSData) localVars2[6];
          // The evaluation result overrides any value the evaluated text gave localValues, so it
          // is what the next Pause call receives.
          localValues = evalResult;
        } catch (System.Exception ex) {
          // Any exception is turned into a JScript value and passed on as "Error : " followed by
          // its string form; the loop then goes on asking Pause for more text.
          error = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
          localValues = "Error : " + Microsoft.JScript.Convert.ToString(error, true);
        }
      }
      Microsoft.JScript.ScriptObject parent6;
      // On leaving, the locals are stored back into both frames, matching the sync done before
      // each evaluation.
      parent6 = engine.ScriptObjectStackTop().GetParent();
      object[] localVars3;
      localVars3 = ((Microsoft.JScript.StackFrame) parent6).localVars;
      localVars3[2] = (object) edvJSData;
      parent6.GetParent();
      object[] localVars4;
      localVars4 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
      localVars4[0] = (object) line;
      localVars4[1] = (object) localValues;
      localVars4[2] = (object) thisObject;
      localVars4[3] = (object) toEval;
      localVars4[4] = (object) error;
      localVars4[5] = (object) returnValue;
      localVars4[6] = (object) edvJSData;
    }
  }
}
