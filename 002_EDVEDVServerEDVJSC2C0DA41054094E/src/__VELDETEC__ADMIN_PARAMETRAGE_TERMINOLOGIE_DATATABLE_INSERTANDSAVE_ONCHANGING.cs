/*
 * Carries out one stored JScript change handler for the TERMINOLOGIE data table on the
 * Microsoft.JScript engine. When the INSERTANDSAVE variable is changing and its value is true, it
 * reads ROW.ID, sets INSERT and OPEN to true, writes the saved key back to ROW.ID and sets SEARCH
 * to true. ValueFromScript pushes a 16-slot JScript stack frame and runs these steps through
 * late-bound property reads and writes. Each step looks up a variable through the nested edvar
 * helper. The frame's slots are the state ValueFromScript shares with the static helper methods,
 * which read edvClient from slot 0 and edvJSData from slot 2 of the caller's frame and write them
 * back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  using System;
  using Microsoft.JScript;
  using Microsoft.JScript.Vsa;
  using EDV.EDVServer;
  using EDV.EDVServer.EDVJSC;
  using EDV.EDVInterfaces;

  
  
  /// <summary>
  /// VariableProperties class for variable
  /// '.{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INSERTANDSAVE.Changing'
  /// </summary>
  [Serializable()]
  public class __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable
  {
    
    /// <summary>
    /// Script text whose logic ValueFromScript carries out step by step; assigned once by the
    /// static constructor.
    /// </summary>
    public static object _edvjsc_source;
    
    /// <summary>
    /// Being const, this value is copied into any assembly that reads it, so changing it here only
    /// reaches callers once they are rebuilt.
    /// </summary>
    public const double _edvjsc_time = 1.8331867016655864E+21;
    
    /// <summary>
    /// Static, so every instance shares it; it is assigned in the static constructor.
    /// </summary>
    public static int _edvjsc_line;
    
    /// <summary>
    /// Runs once per application domain before the class is first used, so both statics are set
    /// before any instance or ValueFromScript call can read them.
    /// </summary>
    static __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING()
    {
      // The script runs its body only when both Changing and Value of INSERTANDSAVE are truthy,
      // and it keeps ROW.ID in the local lKey so it can restore it after INSERT and OPEN are set.
      _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INS" +
          "ERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMIN" +
          "OLOGIE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DA" +
          "TATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE" +
          ".OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID" +
          "\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.SEARCH\"" +
          ").Value = true;\r\n}\r\n";
      _edvjsc_line = 36169;
    }
    
    private void InitializeFields()
    {
    }
    
    /// <summary>
    /// Binds this handler to variable v by storing v in the inherited me field and, when v is
    /// present, putting this instance in v.jscObject; edvClient is accepted but not used here.
    /// </summary>
    public __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
      InitializeFields();
      // The assignment to base.me happens inside the test, so me is set even when v turns out to
      // be null; JScript equality treats a null reference and DBNull.Value as equal, which makes
      // this the null check.
      if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
        return;
      // Skipped for a null v, so no object gets this instance as its jscObject in that case.
      base.me.jscObject = this;
    }
    
    /// <summary>
    /// Called when value changed
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
      // Every late-bound call, conversion and frame access below goes through this one engine, so
      // the helpers see the frame pushed next.
      Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
      // Slot indexes are a contract: the helpers read slot 0 as edvClient and slot 2 as edvJSData
      // from the caller's frame, and the sync blocks below use 12 to 15 for session, arguments,
      // lKey and the return value, so reordering this list breaks all of them.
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
              new Microsoft.JScript.JSLocalField("lKey", typeof(string).TypeHandle, 14),
              new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
      // Only reassigned from frame slot 15, which this method itself fills, so the method returns
      // null unless something running in the frame changes that slot.
      object returnValue = null;
      // The finally pops the frame pushed above even when a lookup or property write throws,
      // keeping the engine's scope stack balanced for the next handler.
      try
      {
        // Wraps this class's static edvcodelinked method, found by type handle and name, as a
        // script function; the field list gives its own two parameters, its return slot and the
        // captured edvClient and edvJSData.
        Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
              "pvarlink",
              "psubvar"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvSe" +
            "rver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + ps" +
            "ubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        // Script function for edvar, the only helper this handler calls; the static method of the
        // same name does the work, and the source text passed along is kept with the function.
        Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] {
              "varName",
              "edvSender"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVari" +
            "able {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn " +
            "edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        // Script function over the static edvarlinked method, which follows one level of
        // indirection: the named variable's value is itself a variable name.
        Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
              "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServ" +
            "er.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edv" +
            "Client, edvJSData);\r\n\t\t\t}", null, engine);
        // Script function over the static edvarvalue method, which returns only the Value of the
        // named variable.
        Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
              "varName"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvC" +
            "lient, edvJSData).Value;\r\n\t\t\t}", null, engine);
        // Script function over the static edvarvalueserialized method; its field list adds a local
        // slot for the fetched value.
        Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
              "varName"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer." +
            "edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType()." +
            "IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
        // Script function over the static edvarname method, which returns the resolved variable's
        // Name rather than the variable.
        Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] {
              "varName",
              "edvSender"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Strin" +
            "g {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tre" +
            "turn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
        // Script function over the static edvnew method; it captures edvClient only, since
        // building a variable needs no edvJSData.
        Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
              "source",
              "newName"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == u" +
            "ndefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Vari" +
            "able.FromModel(source), newName);\r\n\t\t\t}", null, engine);
        // Script function over the static edvcode method, which lets script code run another piece
        // of code with either its own arguments or the current call data.
        Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
              "pvar",
              "args"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode" +
            "(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
        // Script function over the static edvDebugPause method; the first true flag marks it as
        // having its own stack frame, which its eval loop uses to expose its locals.
        Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
              "line",
              "localValues",
              "thisObject"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("msg:488", typeof(object).TypeHandle, 4),
              new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : " +
            "void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(e" +
            "dvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == u" +
            "ndefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tloc" +
            "alValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Erro" +
            "r : \" + msg; }\r\n\t\t\t}", null, engine);
        // One LateBinding per property access in the script, each naming the member to read or
        // write and later pointed at the right variable object through its obj field.
        Microsoft.JScript.LateBinding insertAndSaveChanging = new Microsoft.JScript.LateBinding("Changing");
        Microsoft.JScript.LateBinding insertAndSaveValue = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding insertValue = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding restoredRowIdValue = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding searchValue = new Microsoft.JScript.LateBinding("Value");
        // Null when no client is passed; otherwise the client's jsObject, stored in slot 12 where
        // script code sees it as session.
        object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)
                    ? edvClient.jsObject
                    : null;
        // Null when no call data is passed; otherwise its Arguments, exposed to the script in slot
        // 13.
        object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)
                    ? edvJSData.Arguments
                    : null;
        // Starts null and only gets a real key once both conditions below hold.
        string lKey = null;
        // Before each call into script code, every local is copied into the frame so the helper
        // sees current values; the same sixteen stores repeat before each later call.
        object[] slotsForInsertAndSave = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        slotsForInsertAndSave[0] = edvClient;
        slotsForInsertAndSave[1] = edvSender;
        slotsForInsertAndSave[2] = edvJSData;
        slotsForInsertAndSave[3] = edvcodelinked;
        slotsForInsertAndSave[4] = edvar;
        slotsForInsertAndSave[5] = edvarlinked;
        slotsForInsertAndSave[6] = edvarvalue;
        slotsForInsertAndSave[7] = edvarvalueserialized;
        slotsForInsertAndSave[8] = edvarname;
        slotsForInsertAndSave[9] = edvnew;
        slotsForInsertAndSave[10] = edvcode;
        slotsForInsertAndSave[11] = edvDebugPause;
        slotsForInsertAndSave[12] = session;
        slotsForInsertAndSave[13] = arguments;
        slotsForInsertAndSave[14] = lKey;
        slotsForInsertAndSave[15] = returnValue;
        // Calls edvar with only a name; edvSender then arrives empty, so the variable comes from
        // the server lookup using the client and call data found in the frame.
        object insertAndSaveVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                        ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INSERTANDSAVE"}, false, false, engine);
        // After the call the locals are read back from the frame, because the helper rewrites
        // slots 0 and 2 and script code may have changed others.
        slotsForInsertAndSave = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        edvClient = ((EDV.EDVServer.Client)(slotsForInsertAndSave[0]));
        edvSender = ((EDV.EDVServer.Variable)(slotsForInsertAndSave[1]));
        edvJSData = ((EDV.EDVServer.EDVJSData)(slotsForInsertAndSave[2]));
        session = slotsForInsertAndSave[12];
        arguments = slotsForInsertAndSave[13];
        // lKey is stored as a string, so the frame slot is converted back with JScript string
        // rules each time it is reloaded.
        lKey = Microsoft.JScript.Convert.ToString(slotsForInsertAndSave[14], true);
        returnValue = slotsForInsertAndSave[15];
        // The returned variable becomes the target of the Changing binding, converted to a JScript
        // object so late binding can read its members.
        insertAndSaveChanging.obj = Microsoft.JScript.Convert.ToObject(insertAndSaveVar, engine);
        // JScript truthiness decides this: for example a Changing of false, 0, null or an empty
        // string skips the whole body, and the method returns with nothing written.
        if (Microsoft.JScript.Convert.ToBoolean(insertAndSaveChanging.GetNonMissingValue()))
        {
          // Second lookup of the same INSERTANDSAVE variable, made only once Changing is truthy,
          // so Value is never read when the first test fails, as with && in the script.
          object[] slotsForInsertAndSaveValue = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
          slotsForInsertAndSaveValue[0] = edvClient;
          slotsForInsertAndSaveValue[1] = edvSender;
          slotsForInsertAndSaveValue[2] = edvJSData;
          slotsForInsertAndSaveValue[3] = edvcodelinked;
          slotsForInsertAndSaveValue[4] = edvar;
          slotsForInsertAndSaveValue[5] = edvarlinked;
          slotsForInsertAndSaveValue[6] = edvarvalue;
          slotsForInsertAndSaveValue[7] = edvarvalueserialized;
          slotsForInsertAndSaveValue[8] = edvarname;
          slotsForInsertAndSaveValue[9] = edvnew;
          slotsForInsertAndSaveValue[10] = edvcode;
          slotsForInsertAndSaveValue[11] = edvDebugPause;
          slotsForInsertAndSaveValue[12] = session;
          slotsForInsertAndSaveValue[13] = arguments;
          slotsForInsertAndSaveValue[14] = lKey;
          slotsForInsertAndSaveValue[15] = returnValue;
          // Looks the variable up again instead of reusing the earlier result, matching the two
          // separate edvar calls in the script.
          object insertAndSaveValueVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INSERTANDSAVE"}, false, false, engine);
          slotsForInsertAndSaveValue = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
          edvClient = ((EDV.EDVServer.Client)(slotsForInsertAndSaveValue[0]));
          edvSender = ((EDV.EDVServer.Variable)(slotsForInsertAndSaveValue[1]));
          edvJSData = ((EDV.EDVServer.EDVJSData)(slotsForInsertAndSaveValue[2]));
          session = slotsForInsertAndSaveValue[12];
          arguments = slotsForInsertAndSaveValue[13];
          lKey = Microsoft.JScript.Convert.ToString(slotsForInsertAndSaveValue[14], true);
          returnValue = slotsForInsertAndSaveValue[15];
          // Points the Value binding at the fresh lookup result so its current value is tested.
          insertAndSaveValue.obj = Microsoft.JScript.Convert.ToObject(insertAndSaveValueVar, engine);
          // Both tests must pass; for example Changing true with Value false leaves INSERT, OPEN,
          // ROW.ID and SEARCH untouched.
          if (Microsoft.JScript.Convert.ToBoolean(insertAndSaveValue.GetNonMissingValue()))
          {
            // Frame sync before reading ROW.ID, so the helper sees the client and call data as
            // they stand after the two earlier lookups.
            object[] slotsForRowId = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            slotsForRowId[0] = edvClient;
            slotsForRowId[1] = edvSender;
            slotsForRowId[2] = edvJSData;
            slotsForRowId[3] = edvcodelinked;
            slotsForRowId[4] = edvar;
            slotsForRowId[5] = edvarlinked;
            slotsForRowId[6] = edvarvalue;
            slotsForRowId[7] = edvarvalueserialized;
            slotsForRowId[8] = edvarname;
            slotsForRowId[9] = edvnew;
            slotsForRowId[10] = edvcode;
            slotsForRowId[11] = edvDebugPause;
            slotsForRowId[12] = session;
            slotsForRowId[13] = arguments;
            slotsForRowId[14] = lKey;
            slotsForRowId[15] = returnValue;
            // First ROW.ID lookup: its value is saved before INSERT and OPEN are written.
            object rowIdVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID"}, false, false, engine);
            slotsForRowId = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(slotsForRowId[0]));
            edvSender = ((EDV.EDVServer.Variable)(slotsForRowId[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(slotsForRowId[2]));
            session = slotsForRowId[12];
            arguments = slotsForRowId[13];
            lKey = Microsoft.JScript.Convert.ToString(slotsForRowId[14], true);
            returnValue = slotsForRowId[15];
            // The ROW.ID variable is wrapped for late binding before its Value is read.
            rowIdValue.obj = Microsoft.JScript.Convert.ToObject(rowIdVar, engine);
            // The key read here overrides the value just reloaded from slot 14, and is converted
            // with JScript string rules whatever type ROW.ID holds.
            lKey = Microsoft.JScript.Convert.ToString(rowIdValue.GetNonMissingValue(), true);
            // Frame sync before the INSERT lookup, now carrying the saved key in slot 14.
            object[] slotsForInsert = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            slotsForInsert[0] = edvClient;
            slotsForInsert[1] = edvSender;
            slotsForInsert[2] = edvJSData;
            slotsForInsert[3] = edvcodelinked;
            slotsForInsert[4] = edvar;
            slotsForInsert[5] = edvarlinked;
            slotsForInsert[6] = edvarvalue;
            slotsForInsert[7] = edvarvalueserialized;
            slotsForInsert[8] = edvarname;
            slotsForInsert[9] = edvnew;
            slotsForInsert[10] = edvcode;
            slotsForInsert[11] = edvDebugPause;
            slotsForInsert[12] = session;
            slotsForInsert[13] = arguments;
            slotsForInsert[14] = lKey;
            slotsForInsert[15] = returnValue;
            // Lookup of the INSERT variable, whose Value is set to true below.
            object insertVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INSERT"}, false, false, engine);
            slotsForInsert = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(slotsForInsert[0]));
            edvSender = ((EDV.EDVServer.Variable)(slotsForInsert[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(slotsForInsert[2]));
            session = slotsForInsert[12];
            arguments = slotsForInsert[13];
            lKey = Microsoft.JScript.Convert.ToString(slotsForInsert[14], true);
            returnValue = slotsForInsert[15];
            // The INSERT variable becomes the target of the Value binding before the write.
            insertValue.obj = Microsoft.JScript.Convert.ToObject(insertVar, engine);
            // Writes through late binding, so the variable's own Value setter runs; this comes
            // before OPEN, following the order of the script.
            insertValue.SetValue(true);
            // Frame sync before the OPEN lookup.
            object[] slotsForOpen = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            slotsForOpen[0] = edvClient;
            slotsForOpen[1] = edvSender;
            slotsForOpen[2] = edvJSData;
            slotsForOpen[3] = edvcodelinked;
            slotsForOpen[4] = edvar;
            slotsForOpen[5] = edvarlinked;
            slotsForOpen[6] = edvarvalue;
            slotsForOpen[7] = edvarvalueserialized;
            slotsForOpen[8] = edvarname;
            slotsForOpen[9] = edvnew;
            slotsForOpen[10] = edvcode;
            slotsForOpen[11] = edvDebugPause;
            slotsForOpen[12] = session;
            slotsForOpen[13] = arguments;
            slotsForOpen[14] = lKey;
            slotsForOpen[15] = returnValue;
            // Lookup of the OPEN variable, made after INSERT is already true.
            object openVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.OPEN"}, false, false, engine);
            slotsForOpen = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(slotsForOpen[0]));
            edvSender = ((EDV.EDVServer.Variable)(slotsForOpen[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(slotsForOpen[2]));
            session = slotsForOpen[12];
            arguments = slotsForOpen[13];
            lKey = Microsoft.JScript.Convert.ToString(slotsForOpen[14], true);
            returnValue = slotsForOpen[15];
            // The OPEN variable is wrapped so its Value can be set.
            openValue.obj = Microsoft.JScript.Convert.ToObject(openVar, engine);
            // Sets OPEN after INSERT; ROW.ID is written only after both, so it ends with the saved
            // key whatever these writes did to it.
            openValue.SetValue(true);
            // Frame sync before ROW.ID is looked up a second time.
            object[] slotsForRestoredRowId = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            slotsForRestoredRowId[0] = edvClient;
            slotsForRestoredRowId[1] = edvSender;
            slotsForRestoredRowId[2] = edvJSData;
            slotsForRestoredRowId[3] = edvcodelinked;
            slotsForRestoredRowId[4] = edvar;
            slotsForRestoredRowId[5] = edvarlinked;
            slotsForRestoredRowId[6] = edvarvalue;
            slotsForRestoredRowId[7] = edvarvalueserialized;
            slotsForRestoredRowId[8] = edvarname;
            slotsForRestoredRowId[9] = edvnew;
            slotsForRestoredRowId[10] = edvcode;
            slotsForRestoredRowId[11] = edvDebugPause;
            slotsForRestoredRowId[12] = session;
            slotsForRestoredRowId[13] = arguments;
            slotsForRestoredRowId[14] = lKey;
            slotsForRestoredRowId[15] = returnValue;
            // ROW.ID is looked up again rather than reusing the earlier result, so the write goes
            // to whatever object the lookup returns now.
            object restoredRowIdVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID"}, false, false, engine);
            slotsForRestoredRowId = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(slotsForRestoredRowId[0]));
            edvSender = ((EDV.EDVServer.Variable)(slotsForRestoredRowId[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(slotsForRestoredRowId[2]));
            session = slotsForRestoredRowId[12];
            arguments = slotsForRestoredRowId[13];
            // lKey is reloaded from slot 14, which still holds the key saved before INSERT and
            // OPEN unless script code running in the frame changed it.
            lKey = Microsoft.JScript.Convert.ToString(slotsForRestoredRowId[14], true);
            returnValue = slotsForRestoredRowId[15];
            // The second ROW.ID variable becomes the target of its own Value binding.
            restoredRowIdValue.obj = Microsoft.JScript.Convert.ToObject(restoredRowIdVar, engine);
            // Writes the saved key back; if this moved before the INSERT or OPEN writes, those
            // writes would run last and decide what ROW.ID ends with.
            restoredRowIdValue.SetValue(lKey);
            // Frame sync before the last lookup.
            object[] slotsForSearch = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            slotsForSearch[0] = edvClient;
            slotsForSearch[1] = edvSender;
            slotsForSearch[2] = edvJSData;
            slotsForSearch[3] = edvcodelinked;
            slotsForSearch[4] = edvar;
            slotsForSearch[5] = edvarlinked;
            slotsForSearch[6] = edvarvalue;
            slotsForSearch[7] = edvarvalueserialized;
            slotsForSearch[8] = edvarname;
            slotsForSearch[9] = edvnew;
            slotsForSearch[10] = edvcode;
            slotsForSearch[11] = edvDebugPause;
            slotsForSearch[12] = session;
            slotsForSearch[13] = arguments;
            slotsForSearch[14] = lKey;
            slotsForSearch[15] = returnValue;
            // Lookup of the SEARCH variable, which is set last.
            object searchVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.SEARCH"}, false, false, engine);
            slotsForSearch = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(slotsForSearch[0]));
            edvSender = ((EDV.EDVServer.Variable)(slotsForSearch[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(slotsForSearch[2]));
            session = slotsForSearch[12];
            arguments = slotsForSearch[13];
            lKey = Microsoft.JScript.Convert.ToString(slotsForSearch[14], true);
            returnValue = slotsForSearch[15];
            // The SEARCH variable is wrapped for the final write.
            searchValue.obj = Microsoft.JScript.Convert.ToObject(searchVar, engine);
            // Sets SEARCH to true as the final step, after ROW.ID again holds the saved key.
            searchValue.SetValue(true);
          }
        }
        // Final sync, run whether or not the body ran, so the frame holds the latest locals before
        // it is popped.
        object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        slotsAtEnd[0] = edvClient;
        slotsAtEnd[1] = edvSender;
        slotsAtEnd[2] = edvJSData;
        slotsAtEnd[3] = edvcodelinked;
        slotsAtEnd[4] = edvar;
        slotsAtEnd[5] = edvarlinked;
        slotsAtEnd[6] = edvarvalue;
        slotsAtEnd[7] = edvarvalueserialized;
        slotsAtEnd[8] = edvarname;
        slotsAtEnd[9] = edvnew;
        slotsAtEnd[10] = edvcode;
        slotsAtEnd[11] = edvDebugPause;
        slotsAtEnd[12] = session;
        slotsAtEnd[13] = arguments;
        slotsAtEnd[14] = lKey;
        slotsAtEnd[15] = returnValue;
      }
      finally
      {
        // Removes the frame pushed at the start; the nested helpers depend on that frame sitting
        // directly under the top while this method runs.
        engine.PopScriptObject();
      }
      // Value of slot 15 as last reloaded; null in the normal path.
      return returnValue;
    }
    
    /// <summary>
    /// Static body of the edvcodelinked script function: it reads a variable whose value names a
    /// code entry, appends psubvar and runs that entry. For example a link variable holding "A.B"
    /// with psubvar ".C" runs edvcode on "A.B.C" with the caller's client and call data.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    {
      // The caller's frame is taken as the parent of the engine's top scope and cast to
      // StackFrame, so a call without that frame in place throws InvalidCastException.
      Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
      // The parent returned here is not used; edvClient and edvJSData come only from the frame
      // above.
      callerScope.GetParent();
      Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
      // The link variable's Value is converted to a JScript object so its ToString can be called
      // late-bound.
      linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
      // The code name is the link's value as text followed by psubvar, with no separator added, so
      // psubvar must carry any separator it needs.
      object returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[] {
                          }, false, false, v), true) + psubvar, edvClient, edvJSData);
      // Slots 0 and 2 of the caller's frame are written back after the call, so changes made to
      // the local copies reach ValueFromScript when it reloads them.
      Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
      callerSlotsAfter[0] = edvClient;
      callerSlotsAfter[2] = edvJSData;
      callerScopeAfter.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Static body of the edvar script function: it resolves a variable name either against the
    /// sender variable's indexer or through edvServer.edvar with the caller's client and call data.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    {
      // Reads edvClient from slot 0 and edvJSData from slot 2 of the caller's frame, which
      // ValueFromScript fills before each call.
      Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
      callerScope.GetParent();
      EDV.EDVInterfaces.IVariable returnValue;
      // A sender present means a lookup relative to that variable through its indexer; a missing
      // sender falls back to the server lookup by name.
      if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
      {
        returnValue = edvSender[varName];
      }
      else
      {
        // This is the branch ValueFromScript reaches, since it passes only the name.
        returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
      }
      // Writes the client and call data back to the caller's frame, as each helper does before
      // returning.
      Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
      callerSlotsAfter[0] = edvClient;
      callerSlotsAfter[2] = edvJSData;
      callerScopeAfter.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Static body of the edvarlinked script function: it reads the variable named varLinkName,
    /// turns its Value into text and looks up the variable with that name. For example, if LINK
    /// holds "X.Y", the result is the variable X.Y.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
    {
      Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
      callerScope.GetParent();
      // ToString is called late-bound so any Value type, such as a number, yields a name.
      Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
      linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
      // Both lookups use the same client and call data from the caller's frame.
      EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[] {
                          }, false, false, v), true), edvClient, edvJSData);
      Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
      callerSlotsAfter[0] = edvClient;
      callerSlotsAfter[2] = edvJSData;
      callerScopeAfter.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Static body of the edvarvalue script function: it returns only the Value of the named
    /// variable, looked up on the server side.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
      Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
      callerScope.GetParent();
      // The lookup result is dereferenced at once, so this line throws if the lookup returns null.
      object returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
      Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
      callerSlotsAfter[0] = edvClient;
      callerSlotsAfter[2] = edvJSData;
      callerScopeAfter.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Static body of the edvarvalueserialized script function: it returns the named variable's
    /// ValueSerialized unless that value is an array.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
      Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
      callerScope.GetParent();
      Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
      Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
      // ValueSerialized is fetched once and both tested and returned from this local.
      object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
      getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
      // Asks the value's runtime type for IsArray through late binding, so any value type can be
      // tested the same way.
      isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[] {
                  }, false, false, v), v);
      // For example, an int array gives DBNull.Value, which JScript treats as null, while a string
      // is returned as it is.
      object returnValue = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue())
                  ? System.DBNull.Value
                  : value;
      Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
      callerSlotsAfter[0] = edvClient;
      callerSlotsAfter[2] = edvJSData;
      callerScopeAfter.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Static body of the edvarname script function: it returns the Name of the variable found by
    /// the same sender-or-server rule as edvar.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    {
      Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
      callerScope.GetParent();
      string returnValue;
      // With a sender, the name is resolved through the sender's indexer; without one, through the
      // server lookup.
      if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
      {
        returnValue = edvSender[varName].Name;
      }
      else
      {
        returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
      }
      Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
      callerSlotsAfter[0] = edvClient;
      callerSlotsAfter[2] = edvJSData;
      callerScopeAfter.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Static body of the edvnew script function: it builds a variable from source with
    /// Variable.FromModel, and when newName is given, passes it to the client's Clone under that
    /// name.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
    {
      Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      // Only edvClient is read from the caller's frame, since building a variable here needs no
      // call data.
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(callerScope)).localVars[0]));
      callerScope.GetParent();
      EDV.EDVInterfaces.IVariable returnValue;
      // A missing newName means the built variable is returned without cloning.
      if ((newName == null))
      {
        returnValue = EDV.EDVServer.Variable.FromModel(source);
      }
      else
      {
        // Clone is called on the client read from slot 0, so that slot must hold a client when a
        // name is passed.
        returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
      }
      // Only slot 0 is written back, matching the single slot this helper reads.
      Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars[0] = edvClient;
      callerScopeAfter.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Static body of the edvcode script function: it runs code pvar for the caller's client, with
    /// new call data wrapping args when args is given, else the caller's own edvJSData.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    {
      Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      object[] callerSlots = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(callerSlots[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(callerSlots[2]));
      callerScope.GetParent();
      // For example, edvcode(x) reuses the current call data, while edvcode(x, list) runs with a
      // new EDVJSData built from list.
      object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null
                          ? new EDV.EDVServer.EDVJSData(args)
                          : edvJSData));
      Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars;
      callerSlotsAfter[0] = edvClient;
      callerSlotsAfter[2] = edvJSData;
      callerScopeAfter.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Static body of the edvDebugPause script function: it loops on EDVDebug.Pause, evaluates each
    /// string it returns in this function's scope and feeds the result back into the next Pause
    /// call, until Pause returns null.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
    {
      string toEval;
      object msg = null;
      object returnValue = null;
      // Only edvJSData is taken from the caller's frame; its edvDebugId identifies the session
      // passed to Pause, and 0 is sent when it is null.
      Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(callerScope)).localVars[2]));
      callerScope.GetParent();
      // When thisObject is null or undefined, the function's own this is reported instead; the
      // loop ends only when Pause returns null.
      while ((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)
                              ? 0
                              : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
                              || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)
                              ? @this
                              : thisObject))) != null)
      {
        try
        {
          // The call data is put back into the caller's frame before eval, so evaluated code sees
          // its current value.
          Microsoft.JScript.ScriptObject callerScopeBeforeEval = v.ScriptObjectStackTop().GetParent();
          ((Microsoft.JScript.StackFrame)(callerScopeBeforeEval)).localVars[2] = edvJSData;
          callerScopeBeforeEval.GetParent();
          // This function's own locals are stored into its frame so evaluated code can read and
          // change them by name, using the slot order declared for the function.
          object[] ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
          ownLocals[0] = line;
          ownLocals[1] = localValues;
          ownLocals[2] = thisObject;
          ownLocals[3] = (object)toEval;
          ownLocals[4] = msg;
          ownLocals[5] = returnValue;
          ownLocals[6] = edvJSData;
          // Evaluates the returned string with the engine, in the scope of this function's frame.
          object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
          // Reads back edvJSData from the caller's frame in case evaluated code replaced it.
          Microsoft.JScript.ScriptObject callerScopeAfterEval = v.ScriptObjectStackTop().GetParent();
          edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(callerScopeAfterEval)).localVars[2]));
          callerScopeAfterEval.GetParent();
          // Reloads every local from this function's frame, converting line to Int32 and toEval to
          // a string, so assignments made by evaluated code take effect.
          object[] ownLocalsAfterEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
          line = (int)Microsoft.JScript.Convert.Coerce2(ownLocalsAfterEval[0], System.TypeCode.Int32, false);
          localValues = ownLocalsAfterEval[1];
          thisObject = ownLocalsAfterEval[2];
          toEval = Microsoft.JScript.Convert.ToString(ownLocalsAfterEval[3], true);
          msg = ownLocalsAfterEval[4];
          returnValue = ownLocalsAfterEval[5];
          edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocalsAfterEval[6]));
          // The eval result replaces localValues last, so it, not any value evaluated code gave
          // localValues, is what the next Pause call receives.
          localValues = evalResult;
        }
        catch (System.Exception exception)
        {
          // Any exception becomes a JScript value and is sent to the next Pause call as text
          // starting with "Error : ", so a failing expression does not end the loop.
          msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
          localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
        }
      }
      // After the loop, the call data goes back into the caller's frame, as in the other helpers.
      Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
      ((Microsoft.JScript.StackFrame)(callerScopeAfter)).localVars[2] = edvJSData;
      callerScopeAfter.GetParent();
      // Final write of the locals into this function's frame, leaving it matching the loop's last
      // state.
      object[] ownLocalsAfter = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
      ownLocalsAfter[0] = line;
      ownLocalsAfter[1] = localValues;
      ownLocalsAfter[2] = thisObject;
      ownLocalsAfter[3] = (object)toEval;
      ownLocalsAfter[4] = msg;
      ownLocalsAfter[5] = returnValue;
      ownLocalsAfter[6] = edvJSData;
    }
  }
}
