/*
 * Runs a script attached to a server variable: when the restore DOWORK variable reports a truthy
 * Changing, the restore RUNNING variable's Value is set to true. The constructor links a server
 * variable to this object. ValueFromScript, which overrides the base class, pushes a JScript stack
 * frame, declares nine helper functions as closures over that frame, and then evaluates the
 * condition through late-bound member access. The helpers are the static methods ljk through ljs.
 * Each one reads edvClient and edvJSData from slots 0 and 2 of the enclosing frame and writes them
 * back before it returns, so ValueFromScript re-reads its own locals from the frame after every
 * helper call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  using System;
  using Microsoft.JScript;
  using EDV.EDVServer;

  /// <summary>
  /// Serializable script object derived from JSCVariable. Its state is the static script text and
  /// the frame that ValueFromScript builds on each call.
  /// </summary>
  [System.Serializable]
  public class __VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING : JSCVariable
  {
    /// <summary>
    /// Holds the JScript text that ValueFromScript carries out step by step: test Changing on the
    /// DOWORK variable, then set Value on the RUNNING variable to true.
    /// </summary>
    public static System.Object _edvjsc_source;
    public const double _edvjsc_time = 1.833186701668058E+21;
    public static System.Int32 _edvjsc_line;
    /// <summary>
    /// Runs once, before the type is first used, and fills both static fields. The line number it
    /// assigns is a fixed constant.
    /// </summary>
    static __VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING()
    {
      _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.RESTORE.DOWORK\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.GLOBAL.RESTORE.RUNNING\").Value = true;\r\n}\r\n";
      _edvjsc_line = 56720;
    }
    private void InitializeScript ()
    {
    }
    /// <summary>
    /// The edvClient argument is not used here; each call to ValueFromScript receives its own
    /// client.
    /// </summary>
    public __VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
      InitializeScript();
      // The assignment inside the comparison runs first, so me holds v even when the method
      // returns early. JScriptEquals uses loose JScript equality, so a v that is null or
      // DBNull.Value ends construction without attaching this object to the variable.
      if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
      // Gives the variable a reference back to this script object, but only when v is a real
      // variable.
      me.jscObject = this;
    }

    /// <summary>
    /// HasStackFrame tells the JScript runtime that this method owns a frame. The method returns
    /// return_value_14, which starts as null and is refreshed from frame slot 14 only after each
    /// edvar call.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override System.Object ValueFromScript (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
      Microsoft.JScript.ScriptFunction edvcodelinked;
      Microsoft.JScript.ScriptFunction edvar;
      Microsoft.JScript.ScriptFunction edvarlinked;
      Microsoft.JScript.ScriptFunction edvarvalue;
      Microsoft.JScript.ScriptFunction edvarvalueserialized;
      Microsoft.JScript.ScriptFunction edvarname;
      Microsoft.JScript.ScriptFunction edvnew;
      Microsoft.JScript.ScriptFunction edvcode;
      Microsoft.JScript.ScriptFunction edvDebugPause;
      System.Object return_value_14 = null;
      // The order of the fifteen slots is a contract. The nested helpers read localVars[0] as
      // edvClient and localVars[2] as edvJSData, and every elo array below writes and reads by
      // these same indices. Reordering the list would make the helpers cast the wrong objects.
      Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client ).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable ).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session",typeof(System.Object ).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments",typeof(System.Object ).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value",typeof(System.Object ).TypeHandle, 14)} ,((Microsoft.JScript.INeedEngine)this).GetEngine());
      // The finally block pops the frame even when a late-bound call throws, so the engine's scope
      // stack stays balanced for the next script run.
      try 
      {
        // Creates a closure named edvcodelinked, backed by the static method ljk. The parameter
        // fields come first, then the return slot, then edvClient and edvJSData, which it takes
        // from the outer frame. The string is the JScript source kept with the function.
        edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING ).TypeHandle, "edvcodelinked", "ljk", new System.String[] {"pvarlink", "psubvar"} ,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink",typeof(System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar",typeof(System.String ).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value",typeof(System.Object ).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client ).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 4)} , false , false , "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}" ,null ,((Microsoft.JScript.INeedEngine)this).GetEngine() );
        // edvar is backed by ljl and is the only helper this script body calls. It takes an
        // optional sender, which, when given, is searched instead of the server.
        edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING ).TypeHandle, "edvar", "ljl", new System.String[] {"varName", "edvSender"} ,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName",typeof(System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable ).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable ).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client ).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 4)} , false , false , "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}" ,null ,((Microsoft.JScript.INeedEngine)this).GetEngine() );
        // edvarlinked, backed by ljm, follows one level of indirection: the named variable's value
        // is the name of the variable to return.
        edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING ).TypeHandle, "edvarlinked", "ljm", new System.String[] {"varLinkName"} ,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName",typeof(System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable ).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client ).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 3)} , false , false , "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}" ,null ,((Microsoft.JScript.INeedEngine)this).GetEngine() );
        edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING ).TypeHandle, "edvarvalue", "ljn", new System.String[] {"varName"} ,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName",typeof(System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value",typeof(System.Object ).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client ).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 3)} , false , false , "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}" ,null ,((Microsoft.JScript.INeedEngine)this).GetEngine() );
        // edvarvalueserialized, backed by ljo, has one more local field, value, so its slot
        // indices are shifted by one compared with edvarvalue.
        edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING ).TypeHandle, "edvarvalueserialized", "ljo", new System.String[] {"varName"} ,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName",typeof(System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value",typeof(System.Object ).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value",typeof(System.Object ).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client ).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 4)} , false , false , "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}" ,null ,((Microsoft.JScript.INeedEngine)this).GetEngine() );
        edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING ).TypeHandle, "edvarname", "ljp", new System.String[] {"varName", "edvSender"} ,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName",typeof(System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable ).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value",typeof(System.String ).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client ).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 4)} , false , false , "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}" ,null ,((Microsoft.JScript.INeedEngine)this).GetEngine() );
        // edvnew, backed by ljq, captures only edvClient. It needs no script data, so its field
        // list has no edvJSData slot.
        edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING ).TypeHandle, "edvnew", "ljq", new System.String[] {"source", "newName"} ,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source",typeof(System.Object ).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName",typeof(System.String ).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable ).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client ).TypeHandle, 3)} , false , false , "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}" ,null ,((Microsoft.JScript.INeedEngine)this).GetEngine() );
        edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING ).TypeHandle, "edvcode", "ljr", new System.String[] {"pvar", "args"} ,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar",typeof(System.Object ).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args",typeof(System.Object ).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value",typeof(System.Object ).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client ).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 4)} , false , false , "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}" ,null ,((Microsoft.JScript.INeedEngine)this).GetEngine() );
        // edvDebugPause, backed by ljs, is the only helper declared with true for the first flag.
        // That matches its HasStackFrame attribute: it gets a frame of its own with slots 0 to 6
        // in this order, which ljs relies on when it copies locals in and out around eval.
        edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_DOWORK_ONCHANGING ).TypeHandle, "edvDebugPause", "ljs", new System.String[] {"line", "localValues", "thisObject"} ,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line",typeof(System.Int32 ).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues",typeof(System.Object ).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject",typeof(System.Object ).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval",typeof(System.String ).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:749",typeof(System.Object ).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value",typeof(System.Object ).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 6)} , true , false , "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}" ,null ,((Microsoft.JScript.INeedEngine)this).GetEngine() );
        // Binds the member names Changing and Value by name only. The target object is attached
        // later, once edvar has returned a variable, so the lookup happens at run time against
        // whatever type comes back.
        Microsoft.JScript.LateBinding temp169 = new Microsoft.JScript.LateBinding("Changing");
        Microsoft.JScript.LateBinding temp168 = new Microsoft.JScript.LateBinding("Value");
        // Fills the frame's session slot with the client's jsObject. A null or DBNull client
        // leaves null there instead of throwing.
        System.Object edvClient_12 = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
        // Fills the frame's arguments slot from the script data, or null when there is no script
        // data.
        System.Object arguments_13 = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
        // key1 and odp169 are the same LateBinding instance. The code sets the target through
        // odp169 and reads the member through key1.
        Microsoft.JScript.LateBinding key1 = temp169;
        Microsoft.JScript.LateBinding odp169 = temp169;
        // Copies every local into the live frame before the call, so the nested helper sees the
        // current edvClient and edvJSData when it reads the parent frame.
        System.Object[] elo96 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        elo96[0] = edvClient;
        elo96[1] = edvSender;
        elo96[2] = edvJSData;
        elo96[3] = edvcodelinked;
        elo96[4] = edvar;
        elo96[5] = edvarlinked;
        elo96[6] = edvarvalue;
        elo96[7] = edvarvalueserialized;
        elo96[8] = edvarname;
        elo96[9] = edvnew;
        elo96[10] = edvcode;
        elo96[11] = edvDebugPause;
        elo96[12] = edvClient_12;
        elo96[13] = arguments_13;
        elo96[14] = return_value_14;
        // Calls edvar with only the path. The missing edvSender argument arrives in ljl as null,
        // so the lookup goes through edvServer.edvar with this call's client and script data.
        System.Object ELO99 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.GLOBAL.RESTORE.DOWORK"} ,false , false , ((Microsoft.JScript.INeedEngine)this).GetEngine() );
        // Reloads the locals from the frame, because the helper writes slots 0 and 2 back and the
        // values seen afterwards must match what it left there.
        System.Object[] elo100 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        edvClient = (EDV.EDVServer.Client)elo100[0];
        edvSender = (EDV.EDVServer.Variable)elo100[1];
        edvJSData = (EDV.EDVServer.EDVJSData)elo100[2];
        edvClient_12 = elo100[12];
        arguments_13 = elo100[13];
        return_value_14 = elo100[14];
        // Attaches the DOWORK variable, converted to a JScript object, as the target of the
        // Changing binding.
        odp169.obj = Microsoft.JScript.Convert.ToObject(ELO99, ((Microsoft.JScript.INeedEngine)this).GetEngine());
        // Reads Changing with JScript truthiness. A value of true enters the branch, while false,
        // 0 or null skips it, and then nothing is written.
        if (Microsoft.JScript.Convert.ToBoolean(key1.GetNonMissingValue(), true))
        {
          // Same aliasing as above: key2 and odp168 are the single Value binding.
          Microsoft.JScript.LateBinding key2 = temp168;
          Microsoft.JScript.LateBinding odp168 = temp168;
          // Syncs the locals into the frame again before the second edvar call, for the same
          // reason as before the first.
          System.Object[] elo97 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
          elo97[0] = edvClient;
          elo97[1] = edvSender;
          elo97[2] = edvJSData;
          elo97[3] = edvcodelinked;
          elo97[4] = edvar;
          elo97[5] = edvarlinked;
          elo97[6] = edvarvalue;
          elo97[7] = edvarvalueserialized;
          elo97[8] = edvarname;
          elo97[9] = edvnew;
          elo97[10] = edvcode;
          elo97[11] = edvDebugPause;
          elo97[12] = edvClient_12;
          elo97[13] = arguments_13;
          elo97[14] = return_value_14;
          // Looks up the RUNNING variable through the same edvar path, again with no sender.
          System.Object ELO101 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.GLOBAL.RESTORE.RUNNING"} ,false , false , ((Microsoft.JScript.INeedEngine)this).GetEngine() );
          System.Object[] elo102 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
          edvClient = (EDV.EDVServer.Client)elo102[0];
          edvSender = (EDV.EDVServer.Variable)elo102[1];
          edvJSData = (EDV.EDVServer.EDVJSData)elo102[2];
          edvClient_12 = elo102[12];
          arguments_13 = elo102[13];
          return_value_14 = elo102[14];
          // Attaches the RUNNING variable as the target of the Value binding.
          odp168.obj = Microsoft.JScript.Convert.ToObject(ELO101, ((Microsoft.JScript.INeedEngine)this).GetEngine());
          // Writes true through the late-bound Value setter. This runs on every call where
          // Changing is truthy, whether or not RUNNING is already true.
          key2.SetValue(true);
        }
        // Final sync of the locals into the frame before the finally block pops it.
        System.Object[] elo98 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        elo98[0] = edvClient;
        elo98[1] = edvSender;
        elo98[2] = edvJSData;
        elo98[3] = edvcodelinked;
        elo98[4] = edvar;
        elo98[5] = edvarlinked;
        elo98[6] = edvarvalue;
        elo98[7] = edvarvalueserialized;
        elo98[8] = edvarname;
        elo98[9] = edvnew;
        elo98[10] = edvcode;
        elo98[11] = edvDebugPause;
        elo98[12] = edvClient_12;
        elo98[13] = arguments_13;
        elo98[14] = return_value_14;
      }
      finally 
      {
        ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
      }
      // Returns the value last reloaded from slot 14. It stays null unless something wrote that
      // slot during an edvar call.
      return return_value_14;
    }

    /// <summary>
    /// Body of edvcodelinked. It reads the variable named pvarlink, turns its value into a string,
    /// appends psubvar and runs the code found under the combined name. For example, a link
    /// variable whose value is "Plant.Unit" with psubvar ".Start" runs edvcode on
    /// "Plant.Unit.Start".
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object ljk (System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.String pvarlink, System.String psubvar)
    {
      // The parent of the current scope top is cast to StackFrame, and its slots 0 and 2 are read
      // as the outer method's client and script data.
      Microsoft.JScript.ScriptObject enclosingScopeObject = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScopeObject).localVars;
      System.Object return_value;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
      Microsoft.JScript.ScriptObject parentScopeObject = enclosingScopeObject.GetParent();
      Microsoft.JScript.LateBinding temp171 = new Microsoft.JScript.LateBinding("ToString");
      // The link variable's value is wrapped as a JScript object so that ToString can be called
      // late-bound on any value type.
      temp171.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).Value, _engine);
      // The JScript ToString result is concatenated directly with psubvar. No separator is added,
      // so psubvar must bring its own leading dot if one is needed.
      return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(temp171.Call(new System.Object[] {} ,false , false , _engine), true) + psubvar, edvClient, edvJSData);
      // Writes the captured client and script data back into the outer frame, because
      // ValueFromScript reloads its locals from these slots after the call.
      Microsoft.JScript.ScriptObject owner = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] elo103 = ((Microsoft.JScript.StackFrame)owner).localVars;
      elo103[0] = edvClient;
      elo103[2] = edvJSData;
      System.Object x31 = owner.GetParent();
      return return_value;
    }

    /// <summary>
    /// Body of edvar. When a sender variable is passed, the name is resolved through the sender's
    /// indexer. Otherwise it is resolved on the server with the outer client and script data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable ljl (System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.String varName, EDV.EDVServer.Variable edvSender)
    {
      Microsoft.JScript.ScriptObject enclosingScopeObject = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScopeObject).localVars;
      EDV.EDVInterfaces.IVariable return_value;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
      Microsoft.JScript.ScriptObject parentScopeObject = enclosingScopeObject.GetParent();
      // JScriptEquals counts both null and DBNull.Value as absent, so either one falls through to
      // the server lookup.
      if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
      {
        return_value = edvSender[varName];
      }
      else
      {
        return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
      }
      // Returns the captured locals to the outer frame, keeping it in step for the caller's
      // reload.
      Microsoft.JScript.ScriptObject owner = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] elo104 = ((Microsoft.JScript.StackFrame)owner).localVars;
      elo104[0] = edvClient;
      elo104[2] = edvJSData;
      System.Object x32 = owner.GetParent();
      return return_value;
    }

    /// <summary>
    /// Body of edvarlinked. It makes two server lookups: first it reads the variable named
    /// varLinkName, then it uses that variable's value as a name for the second lookup. For
    /// example, if "Link" holds "Line2.Speed", the result is the variable "Line2.Speed".
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable ljm (System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.String varLinkName)
    {
      Microsoft.JScript.ScriptObject enclosingScopeObject = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScopeObject).localVars;
      EDV.EDVInterfaces.IVariable return_value;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
      Microsoft.JScript.ScriptObject parentScopeObject = enclosingScopeObject.GetParent();
      Microsoft.JScript.LateBinding temp173 = new Microsoft.JScript.LateBinding("ToString");
      // The first variable's value goes through JScript ToString, so a number such as 7 becomes
      // the name "7".
      temp173.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData)).Value, _engine);
      return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(temp173.Call(new System.Object[] {} ,false , false , _engine), true), edvClient, edvJSData);
      Microsoft.JScript.ScriptObject owner = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] elo105 = ((Microsoft.JScript.StackFrame)owner).localVars;
      elo105[0] = edvClient;
      elo105[2] = edvJSData;
      System.Object x33 = owner.GetParent();
      return return_value;
    }

    /// <summary>
    /// Body of edvarvalue. It makes one server lookup and returns the variable's Value unchanged.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object ljn (System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.String varName)
    {
      Microsoft.JScript.ScriptObject enclosingScopeObject = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScopeObject).localVars;
      System.Object return_value;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
      Microsoft.JScript.ScriptObject parentScopeObject = enclosingScopeObject.GetParent();
      // The lookup uses the client and script data captured from slot 0 and slot 2 of the outer
      // frame.
      return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Value;
      Microsoft.JScript.ScriptObject owner = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] elo106 = ((Microsoft.JScript.StackFrame)owner).localVars;
      elo106[0] = edvClient;
      elo106[2] = edvJSData;
      System.Object x34 = owner.GetParent();
      return return_value;
    }

    /// <summary>
    /// Body of edvarvalueserialized. It fetches ValueSerialized and hides arrays. A byte array
    /// yields DBNull.Value, which JScript shows as null, while a string or number is returned as it
    /// is.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object ljo (System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.String varName)
    {
      Microsoft.JScript.ScriptObject enclosingScopeObject = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScopeObject).localVars;
      System.Object return_value;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
      Microsoft.JScript.ScriptObject parentScopeObject = enclosingScopeObject.GetParent();
      Microsoft.JScript.LateBinding temp176 = new Microsoft.JScript.LateBinding("GetType");
      Microsoft.JScript.LateBinding temp175 = new Microsoft.JScript.LateBinding("IsArray");
      System.Object value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).ValueSerialized;
      Microsoft.JScript.LateBinding key2 = temp175;
      Microsoft.JScript.LateBinding odp175 = temp175;
      // GetType and then IsArray are called late-bound on the serialized value, so the test works
      // for any runtime type.
      temp176.obj = Microsoft.JScript.Convert.ToObject(value, _engine);
      odp175.obj = Microsoft.JScript.Convert.ToObject(temp176.Call(new System.Object[] {} ,false , false , _engine), _engine);
      // Only a truthy IsArray chooses DBNull.Value; every other result returns the original value.
      if (Microsoft.JScript.Convert.ToBoolean(key2.GetNonMissingValue(), true))
        return_value = System.DBNull.Value;
      else
        return_value = value;
      Microsoft.JScript.ScriptObject owner = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] elo107 = ((Microsoft.JScript.StackFrame)owner).localVars;
      elo107[0] = edvClient;
      elo107[2] = edvJSData;
      System.Object x35 = owner.GetParent();
      return return_value;
    }

    /// <summary>
    /// Body of edvarname. It resolves the variable the same way as ljl, with the sender's indexer
    /// when a sender is given and the server otherwise, and returns only its Name.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.String ljp (System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.String varName, EDV.EDVServer.Variable edvSender)
    {
      Microsoft.JScript.ScriptObject enclosingScopeObject = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScopeObject).localVars;
      System.String return_value;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
      Microsoft.JScript.ScriptObject parentScopeObject = enclosingScopeObject.GetParent();
      if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
      {
        return_value = edvSender[varName].Name;
      }
      else
      {
        return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
      }
      Microsoft.JScript.ScriptObject owner = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] elo108 = ((Microsoft.JScript.StackFrame)owner).localVars;
      elo108[0] = edvClient;
      elo108[2] = edvJSData;
      System.Object x37 = owner.GetParent();
      return return_value;
    }

    /// <summary>
    /// Body of edvnew. It builds a variable from a model object. When a new name is given, the
    /// client clones that variable under the name; otherwise the unnamed variable from FromModel is
    /// returned.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable ljq (System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.Object source, System.String newName)
    {
      Microsoft.JScript.ScriptObject enclosingScopeObject = (_engine.ScriptObjectStackTop()).GetParent();
      EDV.EDVInterfaces.IVariable return_value;
      // Reads only slot 0, because this helper captures the client but not the script data.
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)enclosingScopeObject).localVars[0];
      Microsoft.JScript.ScriptObject parentScopeObject = enclosingScopeObject.GetParent();
      // A newName that is null or DBNull selects the plain FromModel result. Any other string is
      // passed to Clone.
      if (Microsoft.JScript.Equality.JScriptEquals(newName, null))
      {
        return_value = EDV.EDVServer.Variable.FromModel(source);
      }
      else
      {
        return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
      }
      Microsoft.JScript.ScriptObject owner = (_engine.ScriptObjectStackTop()).GetParent();
      ((Microsoft.JScript.StackFrame)owner).localVars[0] = edvClient;
      System.Object x38 = owner.GetParent();
      return return_value;
    }

    /// <summary>
    /// Body of edvcode. It runs server code for pvar. When args is given, the code runs with a new
    /// EDVJSData built from args; when args is null, the caller's own script data is passed
    /// through.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object ljr (System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.Object pvar, System.Object args)
    {
      Microsoft.JScript.ScriptObject enclosingScopeObject = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScopeObject).localVars;
      System.Object return_value;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
      Microsoft.JScript.ScriptObject parentScopeObject = enclosingScopeObject.GetParent();
      // With args given, the outer edvJSData is left untouched, so the called code sees only the
      // new arguments.
      return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
      Microsoft.JScript.ScriptObject owner = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] elo109 = ((Microsoft.JScript.StackFrame)owner).localVars;
      elo109[0] = edvClient;
      elo109[2] = edvJSData;
      System.Object x39 = owner.GetParent();
      return return_value;
    }

    /// <summary>
    /// Body of edvDebugPause. It loops on EDVDebug.Pause, which returns text to evaluate or null to
    /// resume. Each text is evaluated, and its result, or an error string, becomes localValues for
    /// the next Pause call. Its own frame slots 0 to 6 hold line, localValues, thisObject, toEval,
    /// the error, the return value and edvJSData.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void ljs (System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.Int32 line, System.Object localValues, System.Object thisObject)
    {
      Microsoft.JScript.ScriptObject enclosingScopeObject = (_engine.ScriptObjectStackTop()).GetParent();
      System.Object[] localVars = ((Microsoft.JScript.StackFrame)enclosingScopeObject).localVars;
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
      Microsoft.JScript.ScriptObject parentScopeObject = enclosingScopeObject.GetParent();
      System.String toEval = "";
      System.Object ERROR = null;
      System.Object return_value = null;
      // Uses debug id 0 when there is no script data, and passes _this as the object when
      // thisObject is null or DBNull. The loop ends only when Pause returns null.
      while ((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? _this : thisObject)) != null)
        try 
        {
          // Before evaluating, the current edvJSData is written back into the outer frame's slot
          // 2.
          Microsoft.JScript.ScriptObject owner48 = (_engine.ScriptObjectStackTop()).GetParent();
          ((Microsoft.JScript.StackFrame)owner48).localVars[2] = edvJSData;
          System.Object x40 = owner48.GetParent();
          // Copies every local into this method's own frame, so the evaluated text can read them
          // by name, for example line or localValues.
          System.Object[] localVars56 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
          localVars56[0] = line;
          localVars56[1] = localValues;
          localVars56[2] = thisObject;
          localVars56[3] = toEval;
          localVars56[4] = ERROR;
          localVars56[5] = return_value;
          localVars56[6] = edvJSData;
          // Evaluates the text in the engine's current scope, which is this method's frame, so
          // assignments in the text land in these slots.
          System.Object localValues_150 = Microsoft.JScript.Eval.JScriptEvaluate(toEval, _engine);
          // After eval, edvJSData is re-read from the outer frame in case the evaluated text
          // changed it.
          owner48 = (_engine.ScriptObjectStackTop()).GetParent();
          edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)owner48).localVars[2];
          System.Object x41 = owner48.GetParent();
          // Reloads the locals from this method's frame, so an evaluated assignment such as "line
          // = 12" changes line here. Coerce2 converts slot 0 back to Int32.
          System.Object[] localVars58 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
          line = (System.Int32)Microsoft.JScript.Convert.Coerce2(localVars58[0], System.TypeCode.Int32, false);
          localValues = localVars58[1];
          thisObject = localVars58[2];
          toEval = Microsoft.JScript.Convert.ToString(localVars58[3], true);
          ERROR = localVars58[4];
          return_value = localVars58[5];
          edvJSData = (EDV.EDVServer.EDVJSData)localVars58[6];
          // The eval result replaces the reloaded localValues, so the next Pause call shows what
          // the expression returned.
          localValues = localValues_150;
        }
        catch (System.Exception ojt4901)
        {
          // Converts the thrown exception into its JScript error value. The loop then continues
          // with the text "Error : " followed by that value in place of a result.
          ERROR = Microsoft.JScript.Try.JScriptExceptionValue(ojt4901, _engine);
          localValues = "Error : " + Microsoft.JScript.Convert.ToString(ERROR, true);
        }
      // After the loop ends, the current script data goes back into slot 2 of the outer frame, as
      // every other helper does before it returns.
      Microsoft.JScript.ScriptObject owner49 = (_engine.ScriptObjectStackTop()).GetParent();
      ((Microsoft.JScript.StackFrame)owner49).localVars[2] = edvJSData;
      System.Object x42 = owner49.GetParent();
      // Final copy of the locals into this method's own frame, matching the slot order declared
      // for edvDebugPause.
      System.Object[] localVars60 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
      localVars60[0] = line;
      localVars60[1] = localValues;
      localVars60[2] = thisObject;
      localVars60[3] = toEval;
      localVars60[4] = ERROR;
      localVars60[5] = return_value;
      localVars60[6] = edvJSData;
    }
  }
}
