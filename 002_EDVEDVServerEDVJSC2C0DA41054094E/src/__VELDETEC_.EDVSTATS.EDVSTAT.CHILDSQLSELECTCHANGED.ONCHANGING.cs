/*
 * Runs the script held in _edvjsc_source. While the
 * .{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED variable is changing, it nulls the edvStat
 * sibling of each listed item that has a variable object, then empties the list in that variable's
 * LIST child. The constructor registers the instance on the server variable it is given.
 * ValueFromScript does the work: it pushes a JScript stack frame of 18 slots, builds
 * script-function objects for the nine static helpers, and calls them by late binding. The helpers
 * read edvClient and edvJSData from slots 0 and 2 of the frame above the engine's current scope,
 * and write them back before returning. Around each helper call, StoreLocals and LoadLocals copy
 * the method's locals into and out of that frame, so both sides see the same values.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
  using System;
  using EDV.EDVServer;
  using System.Collections;
  using Microsoft.JScript.Vsa;
  using Microsoft.JScript;

  /// <summary>
  /// Instances tie one server variable to this script, and are marked serializable so they can be
  /// serialized with the object graph that holds them.
  /// </summary>
  [SerializableAttribute()]
  public class __VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING : JSCVariable {
    // Source
    public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED\").Changing)\r\n{  \r\n\tvar varList = edvar(\".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.LIST\");\r\n\tvar edvStatVar : IVariable;\r\n\tif(varList.Value != null)\r\n\tfor(var traceItem in varList.Value)\r\n\t\tif(traceItem.VariableObject != null){\r\n\t\t\tedvStatVar = traceItem.VariableObject.Parent[\"edvStat\"];\r\n\t\t\tif(edvStatVar != null){\r\n\t\t\t\t\r\n\t\t\t\tedvStatVar.Value = null;\r\n\t\t\t}\r\n\t\t}\r\n\tvarList.Value.Clear();\r\n}\r\n";
    public const double _edvjsc_time = 1.8331867016678028e+021;
    public static int _edvjsc_line = 32338;
    private void InitializeComponent() {
    }
    /// <summary>
    /// Ties this instance to server variable v, so that v's jscObject refers back to it.
    /// </summary>
    public __VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
      this.InitializeComponent();
      // The test assigns v to the inherited me field, so me is set even when v is null. A null v,
      // which JScript equality matches against DBNull.Value, stops the constructor before
      // jscObject is set.
      if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) {
        return;
      }
      me.jscObject = this;
    }

    /// <summary>
    /// Copies the values into the frame's slot array by position. The argument order must match the
    /// slot indexes declared at PushStackFrameForMethod: edvClient 0, edvSender 1, edvJSData 2, the
    /// nine helper functions 3 to 11, session 12, and so on up to the return value at 17. Passing
    /// more values than there are slots makes Array.Copy throw.
    /// </summary>
    private static void StoreLocals(Object[] locals, params Object[] values) {
      System.Array.Copy(values, locals, values.Length);
    }

    /// <summary>
    /// Reads back only slots 0 to 2 and 12 to 17. The helper-function slots 3 to 11 are not
    /// reloaded, because those locals are not passed by ref. Each cast throws InvalidCastException
    /// if its slot now holds an object of another type, for example slot 15 holding something that
    /// is not an IVariable.
    /// </summary>
    private static void LoadLocals(Object[] locals, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref Object session, ref Object arguments, ref Object varList, ref EDV.EDVInterfaces.IVariable edvStatVar, ref Object traceItem, ref Object returnValue) {
      edvClient = (EDV.EDVServer.Client)locals[0];
      edvSender = (EDV.EDVServer.Variable)locals[1];
      edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
      session = locals[12];
      arguments = locals[13];
      varList = locals[14];
      edvStatVar = (EDV.EDVInterfaces.IVariable)locals[15];
      traceItem = locals[16];
      returnValue = locals[17];
    }

    /// <summary>
    /// Carries out the script text in _edvjsc_source. The attribute marks that the method owns a
    /// stack frame; it is pushed at the start and popped in the finally block.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
    public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
      // The script's own locals start as null, and the first StoreLocals writes these nulls into
      // slots 14 to 17.
      Object varList = null;
      EDV.EDVInterfaces.IVariable edvStatVar = null;
      Object traceItem = null;
      Object returnValue = null;
      // Every later conversion, late-bound call and frame operation in this method uses this
      // engine.
      VsaEngine engine = ((INeedEngine)this).GetEngine();
      // Pushes the frame whose slot indexes StoreLocals, LoadLocals and every helper hard-code.
      // Adding or reordering a JSLocalField means changing all of those indexes as well.
      StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(Object).TypeHandle, 12), new JSLocalField("arguments", typeof(Object).TypeHandle, 13), new JSLocalField("varList", typeof(Object).TypeHandle, 14), new JSLocalField("edvStatVar", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 15), new JSLocalField("traceItem", typeof(Object).TypeHandle, 16), new JSLocalField("return value", typeof(Object).TypeHandle, 17)}, engine);
      try {
        // Each declaration builds a script-function object that binds a script name to the static
        // method of the same name on this class. It lists that function's parameters and captured
        // locals and carries its script text. The objects are stored in slots 3 to 11, so script
        // code running in this frame can call them by name.
        Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING).TypeHandle, "edvar", "edvar", new System.String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
        Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
        Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING).TypeHandle, "edvarname", "edvarname", new System.String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
        Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING).TypeHandle, "edvnew", "edvnew", new System.String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
        Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING).TypeHandle, "edvcode", "edvcode", new System.String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
        // Unlike the other helpers, this declaration lists its own locals toEval and msg:435,
        // matching the separate stack frame that edvDebugPause runs with.
        Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:435", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
        // session and arguments become null, instead of throwing, when edvClient or edvJSData is
        // null.
        Object session = edvClient == null ? null : (Object)edvClient.jsObject;
        Object arguments = edvJSData == null ? null : (Object)edvJSData.Arguments;
        // Takes the slot array of the frame just pushed; every StoreLocals and LoadLocals below
        // works on this same array.
        Object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
        // Syncs the frame before the first helper call, so that edvar finds edvClient and
        // edvJSData in slots 0 and 2.
        StoreLocals(locals, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, varList, edvStatVar, traceItem, returnValue);
        // Looks up the CHILDSQLSELECTCHANGED variable by its full name through the edvar helper.
        // No sender argument is given, which the script version of edvar treats as undefined and
        // answers with the server lookup.
        Object changedVar = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {"." + "{" + "VELDETEC" + "}" + ".EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED"}, false, false, engine);
        // Reloads the locals after the call, since edvar writes slots 0 and 2 of the frame.
        LoadLocals(locals, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref varList, ref edvStatVar, ref traceItem, ref returnValue);
        LateBinding changing = new LateBinding("Changing", Microsoft.JScript.Convert.ToObject(changedVar, engine));
        // Convert.ToBoolean follows JScript truthiness. A null, zero or empty Changing value
        // counts as false, so the whole body is skipped and the list is left untouched.
        if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
          StoreLocals(locals, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, varList, edvStatVar, traceItem, returnValue);
          Object listVar = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {"." + "{" + "VELDETEC" + "}" + ".EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.LIST"}, false, false, engine);
          LoadLocals(locals, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref varList, ref edvStatVar, ref traceItem, ref returnValue);
          // varList keeps the LIST variable itself, not its Value; Value is read again through
          // late binding at each use below.
          varList = listVar;
          LateBinding listValue = new LateBinding("Value", Microsoft.JScript.Convert.ToObject(varList, engine));
          // A list whose Value is null skips the loop, and the Clear call below is skipped for that
          // same Value.
          if (!Microsoft.JScript.Equality.JScriptEquals(listValue.GetNonMissingValue(), System.DBNull.Value)) {
            // traceItem is reset before enumeration, so it stays null when the list is empty.
            traceItem = null;
            LateBinding listItems = new LateBinding("Value", Microsoft.JScript.Convert.ToObject(varList, engine));
            // ForIn enumerates the list's Value the way a JScript for-in statement would, and the
            // loop uses each enumerated object as a trace item.
            IEnumerator varList_in = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(listItems.GetNonMissingValue(), engine));
            while (varList_in.MoveNext()) {
              // After the loop, traceItem still holds the last item, and that is what the later
              // StoreLocals calls write to slot 16.
              traceItem = varList_in.Current;
              LateBinding variableObject = new LateBinding("VariableObject", Microsoft.JScript.Convert.ToObject(traceItem, engine));
              // Items whose VariableObject is null are skipped without error.
              if (!Microsoft.JScript.Equality.JScriptEquals(variableObject.GetNonMissingValue(), System.DBNull.Value)) {
                StoreLocals(locals, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, varList, edvStatVar, traceItem, returnValue);
                // VariableObject is read a second time here instead of reusing the value tested
                // above.
                LateBinding itemObject = new LateBinding("VariableObject", Microsoft.JScript.Convert.ToObject(traceItem, engine));
                LateBinding parent = new LateBinding("Parent", Microsoft.JScript.Convert.ToObject(itemObject.GetNonMissingValue(), engine));
                // Calling Parent with brackets set is the late-bound form of Parent["edvStat"].
                // The cast throws InvalidCastException if the child found is not an IVariable.
                EDV.EDVInterfaces.IVariable statVar = (EDV.EDVInterfaces.IVariable)parent.Call(new Object[] {"edvStat"}, false, true, engine);
                LoadLocals(locals, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref varList, ref edvStatVar, ref traceItem, ref returnValue);
                edvStatVar = statVar;
                // A parent without an edvStat child is left alone. Null is checked here with
                // JScript equality against DBNull.Value.
                if (!Microsoft.JScript.Equality.JScriptEquals(edvStatVar, System.DBNull.Value)) {
                  // DBNull.Value is JScript's null, so this line is the script's edvStatVar.Value
                  // = null. Two items with the same parent simply clear the same edvStat child
                  // twice.
                  edvStatVar.Value = System.DBNull.Value;
                }
              }
            }
          }
          // The list is emptied only after the loop ends, so the enumerator is never used while
          // the collection it walks is being cleared.
          StoreLocals(locals, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, varList, edvStatVar, traceItem, returnValue);
          LateBinding clearValue = new LateBinding("Value", Microsoft.JScript.Convert.ToObject(varList, engine));
          Object listToClear = clearValue.GetNonMissingValue();
          if (!Microsoft.JScript.Equality.JScriptEquals(listToClear, System.DBNull.Value)) {
            // Clear is looked up by name on whatever object Value holds, so the list's type only
            // needs a callable Clear member.
            LateBinding clear = new LateBinding("Clear", Microsoft.JScript.Convert.ToObject(listToClear, engine));
            clear.Call(new Object[0], false, false, engine);
          }
          LoadLocals(locals, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref varList, ref edvStatVar, ref traceItem, ref returnValue);
        }
        // The final sync leaves the frame holding the method's last local values before it is
        // popped.
        StoreLocals(locals, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, varList, edvStatVar, traceItem, returnValue);
      }
      finally {
        // Popping in finally keeps the engine's scope stack balanced when a lookup, cast or Clear
        // call throws; the exception still reaches the caller.
        engine.PopScriptObject();
      }
      // returnValue is only ever reloaded from slot 17, which this body fills with null, so the
      // method returns null.
      return returnValue;
    }

    /// <summary>
    /// Resolves a two-step name. It reads the variable named pvarlink, turns its Value into a
    /// string with a late-bound ToString, and appends psubvar. It then runs edvServer.edvcode on
    /// that name with the captured client and data. For example, a link variable whose value is
    /// ".X.Y" and a psubvar of ".Z" give edvcode the name ".X.Y.Z".
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
      // Reads edvClient and edvJSData from slots 0 and 2 of the parent of the engine's current
      // scope. That is the layout ValueFromScript pushes, so these indexes must match its
      // JSLocalField list.
      Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      Object[] scopeVars = ((StackFrame)scope).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
      LateBinding toString = new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v));
      Object ret = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
      // Writes the two captured values back to the same slots, so code reading that frame
      // afterwards sees the values this helper used. Every helper below except edvDebugPause ends
      // the same way.
      Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      Object[] parentVars = ((StackFrame)parent1).localVars;
      parentVars[0] = edvClient;
      parentVars[2] = edvJSData;
      return ret;
    }

    /// <summary>
    /// With a sender, looks up varName through the sender's indexer; without one, asks
    /// edvServer.edvar to resolve the name for the captured client and data.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
      Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      Object[] scopeVars = ((StackFrame)scope).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
      EDV.EDVInterfaces.IVariable return_value;
      // The script's != undefined test becomes a null test here, so a null sender falls through to
      // the server lookup.
      if (edvSender != null) {
        return_value = edvSender[varName];
      }
      else {
        return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
      }
      Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      Object[] parentVars = ((StackFrame)parent1).localVars;
      parentVars[0] = edvClient;
      parentVars[2] = edvJSData;
      return return_value;
    }

    /// <summary>
    /// Follows one level of indirection: the value of varLinkName, turned into a string, names the
    /// variable returned. A link variable holding ".A.B" returns the variable .A.B, not the link
    /// itself.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
      Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      Object[] scopeVars = ((StackFrame)scope).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
      LateBinding toString = new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v));
      EDV.EDVInterfaces.IVariable return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
      Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      Object[] parentVars = ((StackFrame)parent1).localVars;
      parentVars[0] = edvClient;
      parentVars[2] = edvJSData;
      return return_value;
    }

    /// <summary>
    /// Returns the Value of the named variable from the server lookup, and has no sender form,
    /// unlike edvar. If the lookup returns null, reading Value throws NullReferenceException.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
      Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      Object[] scopeVars = ((StackFrame)scope).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
      Object return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
      Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      Object[] parentVars = ((StackFrame)parent1).localVars;
      parentVars[0] = edvClient;
      parentVars[2] = edvJSData;
      return return_value;
    }

    /// <summary>
    /// Returns the named variable's ValueSerialized unless its runtime type is an array, in which
    /// case it returns DBNull.Value, JScript's null. A serialized byte array therefore comes back
    /// as null, while a string comes back unchanged.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
      Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      Object[] scopeVars = ((StackFrame)scope).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
      Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
      // GetType and IsArray are late-bound calls, so the test checks the value's actual runtime
      // type.
      LateBinding getType = new LateBinding("GetType", Microsoft.JScript.Convert.ToObject(value, v));
      LateBinding isArray = new LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(getType.Call(new Object[0], false, false, v), v));
      Object return_value = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? (Object)DBNull.Value : value;
      Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      Object[] parentVars = ((StackFrame)parent1).localVars;
      parentVars[0] = edvClient;
      parentVars[2] = edvJSData;
      return return_value;
    }

    /// <summary>
    /// Uses the same two-way lookup as edvar, sender indexer first and server lookup otherwise, but
    /// returns the variable's Name.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.String edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
      Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      Object[] scopeVars = ((StackFrame)scope).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
      System.String return_value;
      if (edvSender != null) {
        return_value = edvSender[varName].Name;
      }
      else {
        return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
      }
      Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      Object[] parentVars = ((StackFrame)parent1).localVars;
      parentVars[0] = edvClient;
      parentVars[2] = edvJSData;
      return return_value;
    }

    /// <summary>
    /// Builds a variable from source with Variable.FromModel; when newName is given, the result is
    /// also passed through edvClient.Clone under that name. Only edvClient is captured, so only
    /// slot 0 is read and written back.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, System.String newName) {
      Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)scope).localVars[0];
      EDV.EDVInterfaces.IVariable return_value;
      // This null test matches the script's newName == undefined check, so a call with just the
      // source returns the FromModel result without cloning.
      if (newName == null) {
        return_value = EDV.EDVServer.Variable.FromModel(source);
      }
      else {
        return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
      }
      Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame)parent1).localVars[0] = edvClient;
      return return_value;
    }

    /// <summary>
    /// Runs edvServer.edvcode on pvar. When args is non-null, they are wrapped in a new EDVJSData
    /// for this call only; otherwise the captured edvJSData is passed on. Either way, slot 2 is
    /// written back with the captured edvJSData, not the new one.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
      Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      Object[] scopeVars = ((StackFrame)scope).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
      Object return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
      Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
      Object[] parentVars = ((StackFrame)parent1).localVars;
      parentVars[0] = edvClient;
      parentVars[2] = edvJSData;
      return return_value;
    }

    /// <summary>
    /// Repeatedly hands control to EDVDebug.Pause with the debug id, line, local values and this
    /// object. Each non-null string Pause returns is evaluated as script, and the result becomes
    /// localValues for the next pause; a null return ends the loop. The helper runs in its own
    /// seven-slot frame and reads edvJSData from slot 2 of the parent frame.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject) {
      Object msg = null;
      Object return_value = null;
      System.String toEval;
      Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parent).localVars[2];
      // The debug id is 0 when edvJSData is null, and thisObject falls back to @this when it is
      // null or DBNull. Pause is called again after every evaluation with the updated localValues.
      while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
        try {
          Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
          ((StackFrame)parent2).localVars[2] = edvJSData;
          Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
          frameVars[0] = line;
          frameVars[1] = localValues;
          frameVars[2] = thisObject;
          frameVars[3] = toEval;
          frameVars[4] = msg;
          frameVars[5] = return_value;
          frameVars[6] = edvJSData;
          // JScriptEvaluate runs the string in the engine's current scope, which is this helper's
          // frame.
          Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
          Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
          // The locals are read back so that assignments made by the evaluated text take effect.
          // edvJSData is read first from the parent frame and then overwritten from slot 6 of this
          // frame, so slot 6 wins.
          edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parent3).localVars[2];
          frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
          // Coerce2 converts whatever the evaluated text left in slot 0 into an int.
          line = (int)Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false);
          localValues = frameVars[1];
          thisObject = frameVars[2];
          toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
          msg = frameVars[4];
          return_value = frameVars[5];
          edvJSData = (EDV.EDVServer.EDVJSData)frameVars[6];
          // The evaluation result replaces localValues, overriding the value just read back from
          // slot 1. Evaluating "1+1", for example, sends 2 to the next Pause call.
          localValues = result;
        }
        catch (System.Exception exception) {
          // Any exception becomes the string "Error : " followed by the exception's JScript value,
          // and that string goes to the next Pause call. The loop keeps running instead of
          // rethrowing.
          msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
          localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
        }
      }
      // On exit, the final locals are written to both frames in the same layout used before each
      // evaluation.
      Microsoft.JScript.ScriptObject parent4 = v.ScriptObjectStackTop().GetParent();
      ((StackFrame)parent4).localVars[2] = edvJSData;
      Object[] lastVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
      lastVars[0] = line;
      lastVars[1] = localValues;
      lastVars[2] = thisObject;
      lastVars[3] = toEval;
      lastVars[4] = msg;
      lastVars[5] = return_value;
      lastVars[6] = edvJSData;
    }
  }

}
