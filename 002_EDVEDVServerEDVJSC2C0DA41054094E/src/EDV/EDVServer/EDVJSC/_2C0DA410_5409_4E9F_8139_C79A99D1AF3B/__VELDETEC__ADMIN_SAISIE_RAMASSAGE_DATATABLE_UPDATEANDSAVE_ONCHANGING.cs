/*
 * Carries out the script text in _edvjsc_source against server variables. When the UPDATEANDSAVE
 * variable is both changing and truthy, it reads ROW.ID, sets UPDATE and OPEN to true, writes the
 * saved key back to ROW.ID and sets SEARCH to true. ValueFromScript pushes a JScript stack frame
 * of sixteen slots, builds eight script functions bound to the static Edv* methods, and does each
 * property access through late binding. The static helpers read edvClient and edvJSData from slots
 * 0 and 2 of the caller's frame and write them back before returning. For that reason, every edvar
 * call is preceded by copying the C# locals into the frame and followed by reading them back.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
  /// <summary>
  /// Links one server Variable to this object through the constructor. ValueFromScript is the entry
  /// point that the script host calls; the static methods below it are the bodies of the nested
  /// script functions that ValueFromScript declares.
  /// </summary>
  [Serializable]
  public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING : JSCVariable {

    /// <summary>
    /// Holds the full script text. It is filled once by the static constructor, and its steps are
    /// the ones ValueFromScript performs, in the same order.
    /// </summary>
    public static object _edvjsc_source;
    public const double _edvjsc_time = 1.8331867016659217e+21;
    public static int _edvjsc_line;


    /// <summary>
    /// Runs once, before the type is first used, and fills both static fields. Nothing in the
    /// instance code depends on it having run.
    /// </summary>
    static __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING() {
      // The key is read from ROW.ID before UPDATE and OPEN are set, and is written back after
      // them. ROW.ID therefore ends with the value it had before those two writes, whatever those
      // writes do to it.
      _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.UPDATEANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.UPDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
      _edvjsc_line = 17840;
    }

    /// <summary>
    /// Runs first in the constructor and has no body here, so construction depends only on the
    /// assignments that follow it.
    /// </summary>
    private void Init() {
    }

    /// <summary>
    /// The assignment to me happens inside the equality test, so me holds v even when the early
    /// return is taken. Only a v that does not equal DBNull under JScript equality gets the
    /// back-link. The edvClient argument is not used here.
    /// </summary>
    public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
    Init();
      if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
        return;

      // The back-link lets the Variable reach this object. It is skipped for a DBNull-equal v.
      me.jscObject = this;
    }

    /// <summary>
    /// Returns return_value, which is refreshed from slot 15 after each call. None of the shown
    /// steps assign slot 15, so the value passed back is whatever that slot holds at the end. The
    /// attribute tells the JScript runtime that this method manages its own stack frame, which is
    /// pushed just below.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
    public override Object ValueFromScript(
            EDV.EDVServer.Client edvClient,
            EDV.EDVServer.Variable edvSender,
            EDV.EDVServer.EDVJSData edvJSData)
    {
      // The slot indices are fixed. Each static helper reads edvClient from slot 0 and edvJSData
      // from slot 2 of this frame, so reordering these entries makes the helpers read the wrong
      // objects. Slot 14 is lKey and slot 15 is the return value.
      StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int) 0),
                  new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (int) 1),
                  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int) 2),
                  new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (int) 3),
                  new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (int) 4),
                  new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (int) 5),
                  new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (int) 6),
                  new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (int) 7),
                  new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (int) 8),
                  new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (int) 9),
                  new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (int) 10),
                  new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (int) 11),
                  new JSLocalField("session", typeof(System.Object).TypeHandle, (int) 12),
                  new JSLocalField("arguments", typeof(System.Object).TypeHandle, (int) 13),
                  new JSLocalField("lKey", typeof(System.String).TypeHandle, (int) 14),
                  new JSLocalField("return value", typeof(System.Object).TypeHandle, (int) 15)
              }, ((INeedEngine)this).GetEngine());
      // The finally block pops the frame pushed above on every exit, including exceptions. This
      // keeps the engine's scope stack balanced for the caller.
      try {
        // Each declaration ties a script name to a static method of this class by its name string.
        // The string array lists the formal parameters, the field array gives the nested frame
        // layout, and the text is the function body. Renaming a static method breaks this binding
        // only at run time.
        ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(
                                        typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,
                                          "edvcodelinked",
                                          "EdvCodeLinked",
                                          new String[] { "pvarlink", "psubvar" },
                                          new JSLocalField[] {
                                              new JSLocalField("pvarlink", typeof(System.String).TypeHandle, (int) 0),
                                              new JSLocalField("psubvar", typeof(System.String).TypeHandle, (int) 1),
                                              new JSLocalField("return value", typeof(System.Object).TypeHandle, (int) 2),
                                              new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int) 3),
                                              new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int) 4)
                                          },
                                          false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
                                          null, ((INeedEngine)this).GetEngine());
        // This is the only helper the script itself calls. With one argument it resolves the name
        // through edvServer using the current client and data.
        ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(
                                            typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,
                                            "edvar",
                                            "EdvVar",
                                            new String[] { "varName", "edvSender" },
                                            new JSLocalField[] {
                                                new JSLocalField("varName", typeof(System.String).TypeHandle, (int) 0),
                                                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (int) 1),
                                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (int) 2),
                                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int) 3),
                                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int) 4)
                                            },
                                            false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
                                            null, ((INeedEngine)this).GetEngine());
        // Resolves indirectly. It reads the value of one variable, turns it to a string, and looks
        // up the variable with that name.
        ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(
                                              typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,
                                              "edvarlinked",
                                              "EdvVarLinked",
                                              new String[] { "varLinkName" },
                                              new JSLocalField[] {
                                                  new JSLocalField("varLinkName", typeof(System.String).TypeHandle, (int) 0),
                                                  new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (int) 1),
                                                  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int) 2),
                                                  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int) 3)
                                              },
                                              false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
                                              null, ((INeedEngine)this).GetEngine());
        // Returns only the Value of the named variable rather than the variable object.
        ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(
                                            typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,
                                            "edvarvalue",
                                            "EdvVarValue",
                                            new String[] { "varName" },
                                            new JSLocalField[] {
                                                new JSLocalField("varName", typeof(System.String).TypeHandle, (int) 0),
                                                new JSLocalField("return value", typeof(System.Object).TypeHandle, (int) 1),
                                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int) 2),
                                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int) 3)
                                            },
                                            false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
                                            null, ((INeedEngine)this).GetEngine());
        // Returns the ValueSerialized of the named variable, but gives null instead when that
        // value is an array.
        ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(
                                typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,
                                "edvarvalueserialized",
                                "EdvVarValueSerialized",
                                new String[] { "varName" },
                                new JSLocalField[] {
                                    new JSLocalField("varName", typeof(System.String).TypeHandle, (int) 0),
                                    new JSLocalField("value", typeof(System.Object).TypeHandle, (int) 1),
                                    new JSLocalField("return value", typeof(System.Object).TypeHandle, (int) 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int) 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int) 4)
                                },
                                false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
                                null, ((INeedEngine)this).GetEngine());
        // Returns the Name property of the resolved variable, resolving through the sender when
        // one is given and through the server otherwise.
        ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(
                                            typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,
                                            "edvarname",
                                            "EdvVarName",
                                            new String[] { "varName", "edvSender" },
                                            new JSLocalField[] {
                                                new JSLocalField("varName", typeof(System.String).TypeHandle, (int) 0),
                                                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (int) 1),
                                                new JSLocalField("return value", typeof(System.String).TypeHandle, (int) 2),
                                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int) 3),
                                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int) 4)
                                            },
                                            false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
                                            null, ((INeedEngine)this).GetEngine());
        // This is the only helper whose frame has no edvJSData slot; EdvNew reads just edvClient
        // from slot 0.
        ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(
                                            typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,
                                            "edvnew",
                                            "EdvNew",
                                            new String[] { "source", "newName" },
                                            new JSLocalField[] {
                                                new JSLocalField("source", typeof(System.Object).TypeHandle, (int) 0),
                                                new JSLocalField("newName", typeof(System.String).TypeHandle, (int) 1),
                                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (int) 2),
                                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int) 3)
                                            },
                                            false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
                                            null, ((INeedEngine)this).GetEngine());
        // Runs server code. It passes the caller's edvJSData unless explicit args are given, in
        // which case those args are wrapped in a new EDVJSData.
        ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(
                                            typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,
                                            "edvcode",
                                            "EdvCode",
                                            new String[] { "pvar", "args" },
                                            new JSLocalField[] {
                                                new JSLocalField("pvar", typeof(System.Object).TypeHandle, (int) 0),
                                                new JSLocalField("args", typeof(System.Object).TypeHandle, (int) 1),
                                                new JSLocalField("return value", typeof(System.Object).TypeHandle, (int) 2),
                                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (int) 3),
                                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int) 4)
                                            },
                                            false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
                                            null, ((INeedEngine)this).GetEngine());
        // This is the only declaration with true as the first flag. That matches EdvDebugPause
        // being marked HasStackFrame, and its seven-slot frame is what the evaluated text sees.
        ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(
                                          typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle,
                                          "edvDebugPause",
                                          "EdvDebugPause",
                                          new String[] { "line", "localValues", "thisObject" },
                                          new JSLocalField[] {
                                              new JSLocalField("line", typeof(System.Int32).TypeHandle, (int) 0),
                                              new JSLocalField("localValues", typeof(System.Object).TypeHandle, (int) 1),
                                              new JSLocalField("thisObject", typeof(System.Object).TypeHandle, (int) 2),
                                              new JSLocalField("toEval", typeof(System.String).TypeHandle, (int) 3),
                                              new JSLocalField("msg:242", typeof(System.Object).TypeHandle, (int) 4),
                                              new JSLocalField("return value", typeof(System.Object).TypeHandle, (int) 5),
                                              new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (int) 6)
                                          },
                                          true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
                                          null, ((INeedEngine)this).GetEngine());
        // A client equal to DBNull under JScript equality gives a null session instead of a member
        // access on it.
        object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null);
        // The same guard as the line above, applied to edvJSData when taking its Arguments.
        object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null);
        // lKey starts as null and only receives a value inside both conditions. On every other
        // path slot 14 keeps null.
        string lKey = null;
        object return_value = null;
        // There is one LateBinding per property access in the script. Each one finds its member by
        // name on whatever object is later put in obj, so the property is resolved on the runtime
        // type of the returned variable.
        LateBinding updateAndSaveChanging = new LateBinding("Changing");
        LateBinding updateAndSaveValue = new LateBinding("Value");
        LateBinding rowIdValue = new LateBinding("Value");
        LateBinding updateValue = new LateBinding("Value");
        LateBinding openValue = new LateBinding("Value");
        LateBinding restoredRowIdValue = new LateBinding("Value");
        LateBinding searchValue = new LateBinding("Value");
        // The helpers find edvClient and edvJSData by reading this frame's slots rather than
        // taking them as arguments. The slots must therefore hold the current values before each
        // call.
        object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        localVars[0] = edvClient;
        localVars[1] = edvSender;
        localVars[2] = edvJSData;
        localVars[3] = edvcodelinked;
        localVars[4] = edvar;
        localVars[5] = edvarlinked;
        localVars[6] = edvarvalue;
        localVars[7] = edvarvalueserialized;
        localVars[8] = edvarname;
        localVars[9] = edvnew;
        localVars[10] = edvcode;
        localVars[11] = edvDebugPause;
        localVars[12] = session;
        localVars[13] = arguments;
        localVars[14] = lKey;
        localVars[15] = return_value;
        // edvar is called with one argument, so edvSender is undefined inside it and the
        // lookup goes through the server by name.
        object updateAndSaveChangingTarget = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[1] { ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.UPDATEANDSAVE" }, false, false, ((INeedEngine)this).GetEngine());
        // The call may change the frame, since the helpers write slots 0 and 2 back. The C# locals
        // are reloaded from the slots so that later steps see the values the call left there.
        object[] localVarsAfter = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        edvClient = (EDV.EDVServer.Client)localVarsAfter[0];
        edvSender = (EDV.EDVServer.Variable)localVarsAfter[1];
        edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfter[2];
        session = localVarsAfter[12];
        arguments = localVarsAfter[13];
        lKey = Convert.ToString(localVarsAfter[14], true);
        return_value = localVarsAfter[15];
        // Wraps the returned variable as a JScript object so the late binding can look up Changing
        // on it.
        updateAndSaveChanging.obj = Convert.ToObject(updateAndSaveChangingTarget, ((INeedEngine)this).GetEngine());
        // Uses JScript truthiness, so false, 0, an empty string or null all skip the body. When
        // Changing is falsy, Value is never read, which keeps the short-circuit of && from the
        // script.
        if (Convert.ToBoolean(updateAndSaveChanging.GetNonMissingValue(), true)) {
          // Same write-before and read-after pattern as above. The variable is looked up a second
          // time, as the script calls edvar twice, instead of reusing the first result.
          object[] localVars__01 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
          localVars__01[0] = edvClient;
          localVars__01[1] = edvSender;
          localVars__01[2] = edvJSData;
          localVars__01[3] = edvcodelinked;
          localVars__01[4] = edvar;
          localVars__01[5] = edvarlinked;
          localVars__01[6] = edvarvalue;
          localVars__01[7] = edvarvalueserialized;
          localVars__01[8] = edvarname;
          localVars__01[9] = edvnew;
          localVars__01[10] = edvcode;
          localVars__01[11] = edvDebugPause;
          localVars__01[12] = session;
          localVars__01[13] = arguments;
          localVars__01[14] = lKey;
          localVars__01[15] = return_value;
          // Looks up UPDATEANDSAVE again, this time so its Value can be read.
          object updateAndSaveValueTarget = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[1] { ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.UPDATEANDSAVE" }, false, false, ((INeedEngine)this).GetEngine());
          object[] localVarsAfter__01 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
          edvClient = (EDV.EDVServer.Client)localVarsAfter__01[0];
          edvSender = (EDV.EDVServer.Variable)localVarsAfter__01[1];
          edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfter__01[2];
          session = localVarsAfter__01[12];
          arguments = localVarsAfter__01[13];
          lKey = Convert.ToString(localVarsAfter__01[14], true);
          return_value = localVarsAfter__01[15];
          updateAndSaveValue.obj = Convert.ToObject(updateAndSaveValueTarget, ((INeedEngine)this).GetEngine());
          // Example: Changing is true and Value is 0, so ToBoolean gives false and none of the
          // five writes below happen. The method then returns the contents of slot 15.
          if (Convert.ToBoolean(updateAndSaveValue.GetNonMissingValue(), true)) {
            object[] localVars__02 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            localVars__02[0] = edvClient;
            localVars__02[1] = edvSender;
            localVars__02[2] = edvJSData;
            localVars__02[3] = edvcodelinked;
            localVars__02[4] = edvar;
            localVars__02[5] = edvarlinked;
            localVars__02[6] = edvarvalue;
            localVars__02[7] = edvarvalueserialized;
            localVars__02[8] = edvarname;
            localVars__02[9] = edvnew;
            localVars__02[10] = edvcode;
            localVars__02[11] = edvDebugPause;
            localVars__02[12] = session;
            localVars__02[13] = arguments;
            localVars__02[14] = lKey;
            localVars__02[15] = return_value;
            // Looks up ROW.ID so its current value can be kept in lKey.
            object rowIdValueTarget = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[1] { ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID" }, false, false, ((INeedEngine)this).GetEngine());
            object[] localVarsAfter__02 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (EDV.EDVServer.Client)localVarsAfter__02[0];
            edvSender = (EDV.EDVServer.Variable)localVarsAfter__02[1];
            edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfter__02[2];
            session = localVarsAfter__02[12];
            arguments = localVarsAfter__02[13];
            lKey = Convert.ToString(localVarsAfter__02[14], true);
            return_value = localVarsAfter__02[15];
            rowIdValue.obj = Convert.ToObject(rowIdValueTarget, ((INeedEngine)this).GetEngine());
            // The key is stored as a string. For example, a ROW.ID value of 42 becomes "42", and
            // that string is what gets written back later.
            lKey = Convert.ToString(rowIdValue.GetNonMissingValue(), true);
            // This write of lKey into slot 14 must come before the next call. The read-back after
            // that call replaces the C# lKey with slot 14, so skipping this write would drop the
            // key.
            object[] localVars__03 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            localVars__03[0] = edvClient;
            localVars__03[1] = edvSender;
            localVars__03[2] = edvJSData;
            localVars__03[3] = edvcodelinked;
            localVars__03[4] = edvar;
            localVars__03[5] = edvarlinked;
            localVars__03[6] = edvarvalue;
            localVars__03[7] = edvarvalueserialized;
            localVars__03[8] = edvarname;
            localVars__03[9] = edvnew;
            localVars__03[10] = edvcode;
            localVars__03[11] = edvDebugPause;
            localVars__03[12] = session;
            localVars__03[13] = arguments;
            localVars__03[14] = lKey;
            localVars__03[15] = return_value;
            // Looks up UPDATE, the first of the two flags that are set before the key is restored.
            object updateValueTarget = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[1] { ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.UPDATE" }, false, false, ((INeedEngine)this).GetEngine());
            object[] localVarsAfter__03 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (EDV.EDVServer.Client)localVarsAfter__03[0];
            edvSender = (EDV.EDVServer.Variable)localVarsAfter__03[1];
            edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfter__03[2];
            session = localVarsAfter__03[12];
            arguments = localVarsAfter__03[13];
            lKey = Convert.ToString(localVarsAfter__03[14], true);
            return_value = localVarsAfter__03[15];
            updateValue.obj = Convert.ToObject(updateValueTarget, ((INeedEngine)this).GetEngine());
            // Assigns through the late-bound Value member, so the assignment goes to the
            // variable's Value property on the server object.
            updateValue.SetValue(true);
            object[] localVars__04 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            localVars__04[0] = edvClient;
            localVars__04[1] = edvSender;
            localVars__04[2] = edvJSData;
            localVars__04[3] = edvcodelinked;
            localVars__04[4] = edvar;
            localVars__04[5] = edvarlinked;
            localVars__04[6] = edvarvalue;
            localVars__04[7] = edvarvalueserialized;
            localVars__04[8] = edvarname;
            localVars__04[9] = edvnew;
            localVars__04[10] = edvcode;
            localVars__04[11] = edvDebugPause;
            localVars__04[12] = session;
            localVars__04[13] = arguments;
            localVars__04[14] = lKey;
            localVars__04[15] = return_value;
            // Looks up OPEN, the second of the two flags that come before the key is restored.
            object openValueTarget = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[1] { ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN" }, false, false, ((INeedEngine)this).GetEngine());
            object[] localVarsAfter__04 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (EDV.EDVServer.Client)localVarsAfter__04[0];
            edvSender = (EDV.EDVServer.Variable)localVarsAfter__04[1];
            edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfter__04[2];
            session = localVarsAfter__04[12];
            arguments = localVarsAfter__04[13];
            lKey = Convert.ToString(localVarsAfter__04[14], true);
            return_value = localVarsAfter__04[15];
            openValue.obj = Convert.ToObject(openValueTarget, ((INeedEngine)this).GetEngine());
            // Sets OPEN to true only after UPDATE has been set, which keeps the order of the
            // script.
            openValue.SetValue(true);
            object[] localVars__05 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            localVars__05[0] = edvClient;
            localVars__05[1] = edvSender;
            localVars__05[2] = edvJSData;
            localVars__05[3] = edvcodelinked;
            localVars__05[4] = edvar;
            localVars__05[5] = edvarlinked;
            localVars__05[6] = edvarvalue;
            localVars__05[7] = edvarvalueserialized;
            localVars__05[8] = edvarname;
            localVars__05[9] = edvnew;
            localVars__05[10] = edvcode;
            localVars__05[11] = edvDebugPause;
            localVars__05[12] = session;
            localVars__05[13] = arguments;
            localVars__05[14] = lKey;
            localVars__05[15] = return_value;
            // ROW.ID is looked up again instead of reusing the earlier result, as in the script.
            object restoredRowIdValueTarget = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[1] { ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID" }, false, false, ((INeedEngine)this).GetEngine());
            object[] localVarsAfter__05 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (EDV.EDVServer.Client)localVarsAfter__05[0];
            edvSender = (EDV.EDVServer.Variable)localVarsAfter__05[1];
            edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfter__05[2];
            session = localVarsAfter__05[12];
            arguments = localVarsAfter__05[13];
            lKey = Convert.ToString(localVarsAfter__05[14], true);
            return_value = localVarsAfter__05[15];
            restoredRowIdValue.obj = Convert.ToObject(restoredRowIdValueTarget, ((INeedEngine)this).GetEngine());
            // Example: ROW.ID was 42 before UPDATE and OPEN were set, so lKey is "42". ROW.ID is
            // set to "42" here, whatever value those two writes left in it.
            restoredRowIdValue.SetValue(lKey);
            object[] localVars__06 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            localVars__06[0] = edvClient;
            localVars__06[1] = edvSender;
            localVars__06[2] = edvJSData;
            localVars__06[3] = edvcodelinked;
            localVars__06[4] = edvar;
            localVars__06[5] = edvarlinked;
            localVars__06[6] = edvarvalue;
            localVars__06[7] = edvarvalueserialized;
            localVars__06[8] = edvarname;
            localVars__06[9] = edvnew;
            localVars__06[10] = edvcode;
            localVars__06[11] = edvDebugPause;
            localVars__06[12] = session;
            localVars__06[13] = arguments;
            localVars__06[14] = lKey;
            localVars__06[15] = return_value;
            // Looks up SEARCH, the last variable the script writes.
            object searchValueTarget = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[1] { ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.SEARCH" }, false, false, ((INeedEngine)this).GetEngine());
            object[] localVarsAfter__06 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (EDV.EDVServer.Client)localVarsAfter__06[0];
            edvSender = (EDV.EDVServer.Variable)localVarsAfter__06[1];
            edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfter__06[2];
            session = localVarsAfter__06[12];
            arguments = localVarsAfter__06[13];
            lKey = Convert.ToString(localVarsAfter__06[14], true);
            return_value = localVarsAfter__06[15];
            searchValue.obj = Convert.ToObject(searchValueTarget, ((INeedEngine)this).GetEngine());
            // SEARCH is set last, after the key has been restored, so it is set while ROW.ID holds
            // lKey.
            searchValue.SetValue(true);
          }
        }
        // Both branches reach this point. The final values are written into the frame, where slot
        // 15 is what gets returned.
        object[] localVars__07 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        localVars__07[0] = edvClient;
        localVars__07[1] = edvSender;
        localVars__07[2] = edvJSData;
        localVars__07[3] = edvcodelinked;
        localVars__07[4] = edvar;
        localVars__07[5] = edvarlinked;
        localVars__07[6] = edvarvalue;
        localVars__07[7] = edvarvalueserialized;
        localVars__07[8] = edvarname;
        localVars__07[9] = edvnew;
        localVars__07[10] = edvcode;
        localVars__07[11] = edvDebugPause;
        localVars__07[12] = session;
        localVars__07[13] = arguments;
        localVars__07[14] = lKey;
        localVars__07[15] = return_value;
        return return_value;
      } finally {
        ((INeedEngine)this).GetEngine().PopScriptObject();
      }
    }

    /// <summary>
    /// The parent of the engine's top scope is used as ValueFromScript's frame, and edvClient and
    /// edvJSData are taken from it. Example: if the variable named by pvarlink has the value "A"
    /// and psubvar is ".B", edvcode is run with "A.B".
    /// </summary>
    [JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object EdvCodeLinked(object @this, VsaEngine v, String pvarlink, String psubvar) {
      ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) enclosingScope).localVars;
      object return_value;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      ScriptObject scope = enclosingScope.GetParent();
      LateBinding valueToString = new LateBinding("ToString");
      // The value's ToString is called through late binding, so the conversion goes by the value's
      // runtime type.
      valueToString.obj = Convert.ToObject(
        ((IVariable) edvServer.edvar(pvarlink, edvClient, edvJSData)).Value, v);
      return_value = edvServer.edvcode(
        (object) (Convert.ToString(valueToString.Call(new Object[ 0 ], 
                                                              false, 
                                                              false, v), true) + psubvar), 
                                                              edvClient, edvJSData);
      // The enclosing frame is found again and slots 0 and 2 are written back, so the caller's
      // read-back after the call sees these two values.
      enclosingScope = v.ScriptObjectStackTop().GetParent();
      localVars = ((StackFrame) enclosingScope).localVars;
      localVars[0] = edvClient;
      localVars[2] = edvJSData;
      scope = enclosingScope.GetParent();
      return return_value;
    }

    /// <summary>
    /// Takes the client and data from slots 0 and 2 of the enclosing frame. It resolves the name
    /// either relative to a sender or through edvServer.
    /// </summary>
    [JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvVar(object @this, VsaEngine v, String varName, Variable edvSender) {
      ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) scope).localVars;
      IVariable return_value;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      scope = scope.GetParent();
      // A sender that is null under JScript equality sends the lookup to edvServer. Otherwise the
      // sender is indexed by varName.
      if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
        return_value = ((IVariable) edvSender[ varName ]);
      } else
        return_value = ((IVariable) edvServer.edvar(varName, edvClient, edvJSData));
      // Writes slots 0 and 2 back so ValueFromScript sees them after the call.
      ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
      localVars = ((StackFrame) enclosingScope).localVars;
      localVars[0] = edvClient;
      localVars[2] = edvJSData;
      scope = enclosingScope.GetParent();
      return return_value;
    }

    /// <summary>
    /// Two lookups. Example: if the variable named by varLinkName holds ".A.B", the variable
    /// returned is the one named ".A.B".
    /// </summary>
    [JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvVarLinked(object @this, VsaEngine v, String varLinkName) {
      ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) enclosingScope).localVars;
      IVariable return_value;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      ScriptObject scope = enclosingScope.GetParent();
      LateBinding valueToString = new LateBinding("ToString");
      // The first lookup's Value is turned to a string through a late-bound ToString, and that
      // string names the second lookup.
      valueToString.obj = Convert.ToObject(
        ((IVariable) edvServer.edvar(varLinkName, edvClient, edvJSData)).Value, v);
      return_value = ((IVariable) edvServer.edvar(Convert.ToString(
        valueToString.Call(new Object[ 0 ], false, false, v), true), 
                                      edvClient, edvJSData));
      // Same write-back of slots 0 and 2 as the other helpers.
      enclosingScope = v.ScriptObjectStackTop().GetParent();
      localVars = ((StackFrame) enclosingScope).localVars;
      localVars[0] = edvClient;
      localVars[2] = edvJSData;
      scope = enclosingScope.GetParent();
      return return_value;
    }

    /// <summary>
    /// Returns Value directly, so the caller gets the value and not the IVariable.
    /// </summary>
    [JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvVarValue(object @this, VsaEngine v, String varName) {
      ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) scope).localVars;
      object return_value;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      scope = scope.GetParent();
      // A single lookup through edvServer with the client and data read from the enclosing frame.
      return_value = ((IVariable) edvServer.edvar(varName, edvClient, edvJSData)).Value;
      ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
      localVars = ((StackFrame) enclosingScope).localVars;
      localVars[0] = edvClient;
      localVars[2] = edvJSData;
      scope = enclosingScope.GetParent();
      return return_value;
    }

    /// <summary>
    /// Checks the value's runtime type with GetType().IsArray through late binding. An array gives
    /// DBNull.Value, which is null in JScript; any other value is returned as is.
    /// </summary>
    [JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvVarValueSerialized(object @this, VsaEngine v, String varName) {
      ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) enclosingScope).localVars;
      object varValue, return_value;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      ScriptObject scope = enclosingScope.GetParent();
      LateBinding getType = new LateBinding("GetType");
      LateBinding isArray = new LateBinding("IsArray");
      varValue = ((IVariable) edvServer.edvar(varName, edvClient, edvJSData)).ValueSerialized;
      getType.obj = Convert.ToObject(varValue, v);
      isArray.obj = Convert.ToObject(getType.Call(
        new Object[ 0 ], false, false, v), v);
      // IsArray is read through GetNonMissingValue and converted with JScript truthiness before it
      // decides the result.
      if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
        return_value = System.DBNull.Value;
      else
        return_value = varValue;
      // Same write-back of slots 0 and 2 as the other helpers.
      enclosingScope = v.ScriptObjectStackTop().GetParent();
      localVars = ((StackFrame) enclosingScope).localVars;
      localVars[0] = edvClient;
      localVars[2] = edvJSData;
      scope = enclosingScope.GetParent();
      return return_value;
    }

    /// <summary>
    /// Resolves the variable in the same two ways as EdvVar and returns only its Name.
    /// </summary>
    [JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static String EdvVarName(object @this, VsaEngine v, String varName, Variable edvSender) {
      ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) scope).localVars;
      string return_value;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      scope = scope.GetParent();
      // The sender test uses JScript equality with null, as EdvVar does.
      if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
        return_value = ((IVariable) edvSender[ varName ]).Name;
      } else
        return_value = ((IVariable) edvServer.edvar(varName, edvClient, edvJSData)).
          Name;
      ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
      localVars = ((StackFrame) enclosingScope).localVars;
      localVars[0] = edvClient;
      localVars[2] = edvJSData;
      scope = enclosingScope.GetParent();
      return return_value;
    }

    /// <summary>
    /// Reads only slot 0 of the enclosing frame and writes only that slot back.
    /// </summary>
    [JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvNew(object @this, VsaEngine v, object source, String newName) {
      ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      IVariable return_value;
      Client edvClient = (Client) ((StackFrame) scope).localVars[0];
      scope = scope.GetParent();
      // A null newName returns the variable built by Variable.FromModel. Otherwise the client
      // clones that variable under newName.
      if (((object) newName) == null) {
        return_value = Variable.FromModel(source);
      } else
        return_value = ((IVariable) edvClient.Clone((IVariable) Variable.
                                                      FromModel(source), newName));
      ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) enclosingScope).localVars[0] = edvClient;
      scope = enclosingScope.GetParent();
      return return_value;
    }

    /// <summary>
    /// A null args reuses the caller's edvJSData. Otherwise a new EDVJSData built from args is
    /// passed, so the code that runs sees those arguments.
    /// </summary>
    [JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCode(object @this, VsaEngine v, object pvar, object args) {
      ScriptObject scope = v.ScriptObjectStackTop().GetParent();
      object[] localVars = ((StackFrame) scope).localVars;
      object return_value;
      Client edvClient = (Client) localVars[0];
      EDVJSData edvJSData = (EDVJSData) localVars[2];
      scope = scope.GetParent();
      return_value = edvServer.edvcode(pvar, edvClient, (((object) args) == null ? edvJSData : new EDVJSData(
                                         args)));
      // Writes back slots 0 and 2 of the enclosing frame. The slot 2 written back is the caller's
      // edvJSData, not the one made from args.
      ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
      localVars = ((StackFrame) enclosingScope).localVars;
      localVars[0] = edvClient;
      localVars[2] = edvJSData;
      scope = enclosingScope.GetParent();
      return return_value;
    }

    /// <summary>
    /// Static form of edvDebugPause. It has its own frame, so the code it evaluates runs in
    /// that frame's scope.
    /// </summary>
    [JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject) {
      // These locals mirror slots 3 to 5 of this method's own frame. They are copied into the
      // frame before each evaluation and read back after it.
      string toEval;
      object msg = null, frameReturnValue = null;
      // Reads edvJSData from slot 2 of the frame that encloses this one.
      ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
      EDVJSData edvJSData = (EDVJSData) ((StackFrame) enclosingScope).localVars[2];
      enclosingScope = enclosingScope.GetParent();
      // A null edvJSData gives debug id 0. A null or DBNull thisObject passes @this instead. The
      // loop runs until Pause returns null.
      while (((object) (toEval = EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value) ? @this : thisObject)))
           != null) {
      try {
        // Before evaluating, edvJSData is written to the enclosing frame and all seven locals to
        // this frame, so the evaluated text can read them by name.
        ScriptObject scopeBefore = v.ScriptObjectStackTop().GetParent();
        ((StackFrame) scopeBefore).localVars[2] = edvJSData;
        scopeBefore = scopeBefore.GetParent();
        object[] localVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
        localVars[0] = line;
        localVars[1] = localValues;
        localVars[2] = thisObject;
        localVars[3] = toEval;
        localVars[4] = msg;
        localVars[5] = frameReturnValue;
        localVars[6] = edvJSData;
        // Evaluates the text with the engine's current scope, which is this method's frame.
        object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(
                                toEval, v);
        // The evaluated text may have assigned locals or the enclosing slot 2, so everything is
        // read back from the frames.
        ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
        edvJSData = (EDVJSData) ((StackFrame) scopeAfter).localVars[2];
        scopeAfter = scopeAfter.GetParent();
        localVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
        line = (int) Convert.Coerce2(localVars[0], TypeCode.Int32, false);
        localValues = localVars[1];
        thisObject = localVars[2];
        toEval = Convert.ToString(localVars[3], true);
        msg = localVars[4];
        frameReturnValue = localVars[5];
        edvJSData = (EDVJSData) localVars[6];
        // The evaluation result replaces localValues and is passed to the next Pause call. For
        // example, evaluating the text line passes back the current line number.
        localValues = evalResult;
      } catch (System.Exception exception) {
        // A failing evaluation does not end the loop. The error text becomes localValues, prefixed
        // with "Error : ", and is handed to the next Pause.
        msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
        localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
      }
      }
      // After the loop, slot 2 of the enclosing frame and this frame's slots are written one last
      // time, so the caller reads the final values.
      ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
      ((StackFrame) scopeAtEnd).localVars[2] = edvJSData;
      enclosingScope = scopeAtEnd.GetParent();
      object[] localVarsAtEnd = ((StackFrame) v.ScriptObjectStackTop()).localVars;
      localVarsAtEnd[0] = line;
      localVarsAtEnd[1] = localValues;
      localVarsAtEnd[2] = thisObject;
      localVarsAtEnd[3] = toEval;
      localVarsAtEnd[4] = msg;
      localVarsAtEnd[5] = frameReturnValue;
      localVarsAtEnd[6] = edvJSData;
    }
  }
}
