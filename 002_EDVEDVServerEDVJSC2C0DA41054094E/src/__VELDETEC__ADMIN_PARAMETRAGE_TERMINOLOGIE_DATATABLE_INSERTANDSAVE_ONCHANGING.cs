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
    /// Script text this class runs; ValueFromScript carries out the same steps, so a change to one
    /// must be matched in the other.
    /// </summary>
    public static object _edvjsc_source;
    
    public const double _edvjsc_time = 1.8331867016655864E+21;
    
    public static int _edvjsc_line;
    
    static __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING()
    {
      // Flow of the script: only when INSERTANDSAVE is changing and its value is true, read ROW.ID
      // into lKey, set INSERT, set OPEN, write lKey back to ROW.ID, then set SEARCH. The order
      // matters; the key is captured before INSERT and OPEN are touched.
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
    /// Binds this script object to its variable. If v compares equal to DBNull.Value under JScript
    /// rules, the constructor returns without setting the back link on the variable.
    /// </summary>
    public __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
      InitializeFields();
      // base.me is assigned before the test, so it holds v even when the early return is taken.
      if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
        return;
      // Lets the variable reach this object. It is set only when v passed the DBNull test above.
      base.me.jscObject = this;
    }
    
    /// <summary>
    /// Called when value changed
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
      // Runs the script body with a JScript stack frame whose 16 slots match the script's locals.
      // The nested helpers read and write that frame by slot number, so slot order must not
      // change.
      Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
      // Slot numbers are a contract with the helpers: 0 is edvClient and 2 is edvJSData, and every
      // helper reads those two from the parent frame by index. Moving either entry breaks every
      // helper.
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
      // The script has no return statement, so this stays null unless a helper writes slot 15.
      object returnValue = null;
      // The finally block pops the frame pushed above. Every path out of the body must reach it,
      // or later scripts on the same engine see a stale frame.
      try
      {
        // Each helper is declared as a closure over this frame, so it is built per call and stored
        // into slots 3 to 11 before any script call runs.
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
        Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
              "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServ" +
            "er.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edv" +
            "Client, edvJSData);\r\n\t\t\t}", null, engine);
        Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
              "varName"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvC" +
            "lient, edvJSData).Value;\r\n\t\t\t}", null, engine);
        Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
              "varName"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer." +
            "edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType()." +
            "IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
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
        Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
              "source",
              "newName"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == u" +
            "ndefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Vari" +
            "able.FromModel(source), newName);\r\n\t\t\t}", null, engine);
        Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
              "pvar",
              "args"}, new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode" +
            "(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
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
        // One late binding per property access in the script. Each is given its target object just
        // before use, so the same instance can be read or set right after being pointed at a
        // variable.
        Microsoft.JScript.LateBinding _edvtemp1 = new Microsoft.JScript.LateBinding("Changing");
        Microsoft.JScript.LateBinding _edvtemp2 = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding _edvtemp3 = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding _edvtempInsert = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding _edvtemp4 = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding _edvtemp5 = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding _edvtemp6 = new Microsoft.JScript.LateBinding("Value");
        // session is null when edvClient compares equal to DBNull.Value; otherwise it is the
        // client's script object.
        object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)
                    ? edvClient.jsObject
                    : null;
        // arguments is null when edvJSData compares equal to DBNull.Value; otherwise it holds the
        // call's arguments.
        object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)
                    ? edvJSData.Arguments
                    : null;
        string lKey = null;
        // _edvtemp7 and _edvtemp8 are the same binding. Setting obj through one and reading
        // through the other reads "Changing" on the object just fetched.
        Microsoft.JScript.LateBinding _edvtemp7 = _edvtemp1;
        Microsoft.JScript.LateBinding _edvtemp8 = _edvtemp1;
        // Copy every local into the frame before the call, because the called helper reads its
        // context from this frame, not from the C# locals.
        object[] _edvTempArray = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        _edvTempArray[0] = edvClient;
        _edvTempArray[1] = edvSender;
        _edvTempArray[2] = edvJSData;
        _edvTempArray[3] = edvcodelinked;
        _edvTempArray[4] = edvar;
        _edvTempArray[5] = edvarlinked;
        _edvTempArray[6] = edvarvalue;
        _edvTempArray[7] = edvarvalueserialized;
        _edvTempArray[8] = edvarname;
        _edvTempArray[9] = edvnew;
        _edvTempArray[10] = edvcode;
        _edvTempArray[11] = edvDebugPause;
        _edvTempArray[12] = session;
        _edvTempArray[13] = arguments;
        _edvTempArray[14] = lKey;
        _edvTempArray[15] = returnValue;
        // One argument only, so the helper's edvSender parameter is missing and the lookup goes
        // through the server by full name.
        object _edvtemp9 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                        ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INSERTANDSAVE"}, false, false, engine);
        // Read the locals back after the call, since a helper may have rewritten slots 0 and 2.
        // Skipping this would use stale values in the next step.
        _edvTempArray = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        edvClient = ((EDV.EDVServer.Client)(_edvTempArray[0]));
        edvSender = ((EDV.EDVServer.Variable)(_edvTempArray[1]));
        edvJSData = ((EDV.EDVServer.EDVJSData)(_edvTempArray[2]));
        session = _edvTempArray[12];
        arguments = _edvTempArray[13];
        lKey = Microsoft.JScript.Convert.ToString(_edvTempArray[14], true);
        returnValue = _edvTempArray[15];
        _edvtemp8.obj = Microsoft.JScript.Convert.ToObject(_edvtemp9, engine);
        // Outer half of the script's &&. Value is fetched only when Changing is true, which keeps
        // JScript short-circuit order.
        if (Microsoft.JScript.Convert.ToBoolean(_edvtemp7.GetNonMissingValue()))
        {
          Microsoft.JScript.LateBinding _edvtemp10 = _edvtemp2;
          Microsoft.JScript.LateBinding _edvtemp11 = _edvtemp2;
          object[] _edvTempArray0 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
          _edvTempArray0[0] = edvClient;
          _edvTempArray0[1] = edvSender;
          _edvTempArray0[2] = edvJSData;
          _edvTempArray0[3] = edvcodelinked;
          _edvTempArray0[4] = edvar;
          _edvTempArray0[5] = edvarlinked;
          _edvTempArray0[6] = edvarvalue;
          _edvTempArray0[7] = edvarvalueserialized;
          _edvTempArray0[8] = edvarname;
          _edvTempArray0[9] = edvnew;
          _edvTempArray0[10] = edvcode;
          _edvTempArray0[11] = edvDebugPause;
          _edvTempArray0[12] = session;
          _edvTempArray0[13] = arguments;
          _edvTempArray0[14] = lKey;
          _edvTempArray0[15] = returnValue;
          object _edvtemp12 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INSERTANDSAVE"}, false, false, engine);
          _edvTempArray0 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
          edvClient = ((EDV.EDVServer.Client)(_edvTempArray0[0]));
          edvSender = ((EDV.EDVServer.Variable)(_edvTempArray0[1]));
          edvJSData = ((EDV.EDVServer.EDVJSData)(_edvTempArray0[2]));
          session = _edvTempArray0[12];
          arguments = _edvTempArray0[13];
          lKey = Microsoft.JScript.Convert.ToString(_edvTempArray0[14], true);
          returnValue = _edvTempArray0[15];
          _edvtemp11.obj = Microsoft.JScript.Convert.ToObject(_edvtemp12, engine);
          // Inner half of the &&. The block below runs only when the new value converts to true
          // under JScript rules; for example, 0, an empty string or null all skip it.
          if (Microsoft.JScript.Convert.ToBoolean(_edvtemp10.GetNonMissingValue()))
          {
            Microsoft.JScript.LateBinding _edvtemp13 = _edvtemp3;
            Microsoft.JScript.LateBinding _edvtemp14 = _edvtemp3;
            object[] _edvTempArray1 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            _edvTempArray1[0] = edvClient;
            _edvTempArray1[1] = edvSender;
            _edvTempArray1[2] = edvJSData;
            _edvTempArray1[3] = edvcodelinked;
            _edvTempArray1[4] = edvar;
            _edvTempArray1[5] = edvarlinked;
            _edvTempArray1[6] = edvarvalue;
            _edvTempArray1[7] = edvarvalueserialized;
            _edvTempArray1[8] = edvarname;
            _edvTempArray1[9] = edvnew;
            _edvTempArray1[10] = edvcode;
            _edvTempArray1[11] = edvDebugPause;
            _edvTempArray1[12] = session;
            _edvTempArray1[13] = arguments;
            _edvTempArray1[14] = lKey;
            _edvTempArray1[15] = returnValue;
            // ROW.ID is read first so the key saved is the one before the insert and reopen.
            // Moving this after INSERT or OPEN would capture whatever ROW.ID holds after those
            // steps.
            object _edvtemp15 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID"}, false, false, engine);
            _edvTempArray1 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(_edvTempArray1[0]));
            edvSender = ((EDV.EDVServer.Variable)(_edvTempArray1[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_edvTempArray1[2]));
            session = _edvTempArray1[12];
            arguments = _edvTempArray1[13];
            lKey = Microsoft.JScript.Convert.ToString(_edvTempArray1[14], true);
            returnValue = _edvTempArray1[15];
            _edvtemp14.obj = Microsoft.JScript.Convert.ToObject(_edvtemp15, engine);
            // lKey is converted to a string here; it is written back in that form later, not as
            // the original object.
            lKey = Microsoft.JScript.Convert.ToString(_edvtemp13.GetNonMissingValue(), true);
            Microsoft.JScript.LateBinding _edvtemp16 = _edvtempInsert;
            Microsoft.JScript.LateBinding _edvtemp17 = _edvtempInsert;
            object[] _edvTempArray2 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            _edvTempArray2[0] = edvClient;
            _edvTempArray2[1] = edvSender;
            _edvTempArray2[2] = edvJSData;
            _edvTempArray2[3] = edvcodelinked;
            _edvTempArray2[4] = edvar;
            _edvTempArray2[5] = edvarlinked;
            _edvTempArray2[6] = edvarvalue;
            _edvTempArray2[7] = edvarvalueserialized;
            _edvTempArray2[8] = edvarname;
            _edvTempArray2[9] = edvnew;
            _edvTempArray2[10] = edvcode;
            _edvTempArray2[11] = edvDebugPause;
            _edvTempArray2[12] = session;
            _edvTempArray2[13] = arguments;
            _edvTempArray2[14] = lKey;
            _edvTempArray2[15] = returnValue;
            // INSERT is set before OPEN, matching the script order; the two assignments must stay
            // in that sequence.
            object _edvtemp18 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.INSERT"}, false, false, engine);
            _edvTempArray2 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(_edvTempArray2[0]));
            edvSender = ((EDV.EDVServer.Variable)(_edvTempArray2[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_edvTempArray2[2]));
            session = _edvTempArray2[12];
            arguments = _edvTempArray2[13];
            lKey = Microsoft.JScript.Convert.ToString(_edvTempArray2[14], true);
            returnValue = _edvTempArray2[15];
            _edvtemp17.obj = Microsoft.JScript.Convert.ToObject(_edvtemp18, engine);
            _edvtemp16.SetValue(true);
            Microsoft.JScript.LateBinding _edvtemp19 = _edvtemp4;
            Microsoft.JScript.LateBinding _edvtemp20 = _edvtemp4;
            object[] _edvTempArray3 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            _edvTempArray3[0] = edvClient;
            _edvTempArray3[1] = edvSender;
            _edvTempArray3[2] = edvJSData;
            _edvTempArray3[3] = edvcodelinked;
            _edvTempArray3[4] = edvar;
            _edvTempArray3[5] = edvarlinked;
            _edvTempArray3[6] = edvarvalue;
            _edvTempArray3[7] = edvarvalueserialized;
            _edvTempArray3[8] = edvarname;
            _edvTempArray3[9] = edvnew;
            _edvTempArray3[10] = edvcode;
            _edvTempArray3[11] = edvDebugPause;
            _edvTempArray3[12] = session;
            _edvTempArray3[13] = arguments;
            _edvTempArray3[14] = lKey;
            _edvTempArray3[15] = returnValue;
            object _edvtemp21 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.OPEN"}, false, false, engine);
            _edvTempArray3 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(_edvTempArray3[0]));
            edvSender = ((EDV.EDVServer.Variable)(_edvTempArray3[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_edvTempArray3[2]));
            session = _edvTempArray3[12];
            arguments = _edvTempArray3[13];
            lKey = Microsoft.JScript.Convert.ToString(_edvTempArray3[14], true);
            returnValue = _edvTempArray3[15];
            _edvtemp20.obj = Microsoft.JScript.Convert.ToObject(_edvtemp21, engine);
            _edvtemp19.SetValue(true);
            Microsoft.JScript.LateBinding _edvtemp22 = _edvtemp5;
            Microsoft.JScript.LateBinding _edvtemp23 = _edvtemp5;
            object[] _edvTempArray4 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            _edvTempArray4[0] = edvClient;
            _edvTempArray4[1] = edvSender;
            _edvTempArray4[2] = edvJSData;
            _edvTempArray4[3] = edvcodelinked;
            _edvTempArray4[4] = edvar;
            _edvTempArray4[5] = edvarlinked;
            _edvTempArray4[6] = edvarvalue;
            _edvTempArray4[7] = edvarvalueserialized;
            _edvTempArray4[8] = edvarname;
            _edvTempArray4[9] = edvnew;
            _edvTempArray4[10] = edvcode;
            _edvTempArray4[11] = edvDebugPause;
            _edvTempArray4[12] = session;
            _edvTempArray4[13] = arguments;
            _edvTempArray4[14] = lKey;
            _edvTempArray4[15] = returnValue;
            // ROW.ID is looked up again rather than reused, so the write goes to whatever the
            // server returns for the name at this point.
            object _edvtemp24 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID"}, false, false, engine);
            _edvTempArray4 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(_edvTempArray4[0]));
            edvSender = ((EDV.EDVServer.Variable)(_edvTempArray4[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_edvTempArray4[2]));
            session = _edvTempArray4[12];
            arguments = _edvTempArray4[13];
            lKey = Microsoft.JScript.Convert.ToString(_edvTempArray4[14], true);
            returnValue = _edvTempArray4[15];
            _edvtemp23.obj = Microsoft.JScript.Convert.ToObject(_edvtemp24, engine);
            // Puts the saved key back after the reopen, before SEARCH is set, so the search runs
            // with the restored key.
            _edvtemp22.SetValue(lKey);
            Microsoft.JScript.LateBinding _edvtemp25 = _edvtemp6;
            Microsoft.JScript.LateBinding _edvtemp26 = _edvtemp6;
            object[] _edvTempArray5 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            _edvTempArray5[0] = edvClient;
            _edvTempArray5[1] = edvSender;
            _edvTempArray5[2] = edvJSData;
            _edvTempArray5[3] = edvcodelinked;
            _edvTempArray5[4] = edvar;
            _edvTempArray5[5] = edvarlinked;
            _edvTempArray5[6] = edvarvalue;
            _edvTempArray5[7] = edvarvalueserialized;
            _edvTempArray5[8] = edvarname;
            _edvTempArray5[9] = edvnew;
            _edvTempArray5[10] = edvcode;
            _edvTempArray5[11] = edvDebugPause;
            _edvTempArray5[12] = session;
            _edvTempArray5[13] = arguments;
            _edvTempArray5[14] = lKey;
            _edvTempArray5[15] = returnValue;
            object _edvtemp27 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.SEARCH"}, false, false, engine);
            _edvTempArray5 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(_edvTempArray5[0]));
            edvSender = ((EDV.EDVServer.Variable)(_edvTempArray5[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_edvTempArray5[2]));
            session = _edvTempArray5[12];
            arguments = _edvTempArray5[13];
            lKey = Microsoft.JScript.Convert.ToString(_edvTempArray5[14], true);
            returnValue = _edvTempArray5[15];
            _edvtemp26.obj = Microsoft.JScript.Convert.ToObject(_edvtemp27, engine);
            // SEARCH is set last, after the key has been restored.
            _edvtemp25.SetValue(true);
          }
        }
        // Final write-back of the locals, so the frame matches the C# state when it is popped.
        object[] _edvTempArray6 = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        _edvTempArray6[0] = edvClient;
        _edvTempArray6[1] = edvSender;
        _edvTempArray6[2] = edvJSData;
        _edvTempArray6[3] = edvcodelinked;
        _edvTempArray6[4] = edvar;
        _edvTempArray6[5] = edvarlinked;
        _edvTempArray6[6] = edvarvalue;
        _edvTempArray6[7] = edvarvalueserialized;
        _edvTempArray6[8] = edvarname;
        _edvTempArray6[9] = edvnew;
        _edvTempArray6[10] = edvcode;
        _edvTempArray6[11] = edvDebugPause;
        _edvTempArray6[12] = session;
        _edvTempArray6[13] = arguments;
        _edvTempArray6[14] = lKey;
        _edvTempArray6[15] = returnValue;
      }
      finally
      {
        engine.PopScriptObject();
      }
      // Always null in this script.
      return returnValue;
    }
    
    /// <summary>
    /// Resolves a variable whose value names another variable, then runs the code at that name plus
    /// a suffix. For example, if the value is "A.B" and psubvar is ".C", the code at "A.B.C" runs.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    {
      // Nested helpers take the client and call data from the enclosing frame's slots 0 and 2, not
      // from parameters.
      Microsoft.JScript.ScriptObject __defaultScopeParent__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent__)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__defaultScopeParentLocalVars__[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__defaultScopeParentLocalVars__[2]));
      __defaultScopeParent__.GetParent();
      Microsoft.JScript.LateBinding _edvtemp28 = new Microsoft.JScript.LateBinding("ToString");
      _edvtemp28.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
      object returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(_edvtemp28.Call(new object[] {
                          }, false, false, v), true) + psubvar, edvClient, edvJSData);
      // Writes the two context slots back so the caller's read-back after the call sees consistent
      // values.
      Microsoft.JScript.ScriptObject __defaultScopeParent0__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars0__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent0__)).localVars;
      __defaultScopeParentLocalVars0__[0] = edvClient;
      __defaultScopeParentLocalVars0__[2] = edvJSData;
      __defaultScopeParent0__.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// With a sender, the name is resolved through the sender's indexer. Otherwise it is resolved
    /// through the server using the caller's client and call data.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    {
      Microsoft.JScript.ScriptObject __defaultScopeParent__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent__)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__defaultScopeParentLocalVars__[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__defaultScopeParentLocalVars__[2]));
      __defaultScopeParent__.GetParent();
      EDV.EDVInterfaces.IVariable returnValue;
      if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
      {
        returnValue = edvSender[varName];
      }
      else
      {
        returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
      }
      Microsoft.JScript.ScriptObject __defaultScopeParent0__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars0__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent0__)).localVars;
      __defaultScopeParentLocalVars0__[0] = edvClient;
      __defaultScopeParentLocalVars0__[2] = edvJSData;
      __defaultScopeParent0__.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// One level of indirection: the value of varLinkName, turned into a string, is the name of the
    /// variable returned.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
    {
      Microsoft.JScript.ScriptObject __defaultScopeParent__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent__)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__defaultScopeParentLocalVars__[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__defaultScopeParentLocalVars__[2]));
      __defaultScopeParent__.GetParent();
      Microsoft.JScript.LateBinding _edvtemp29 = new Microsoft.JScript.LateBinding("ToString");
      _edvtemp29.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
      EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(_edvtemp29.Call(new object[] {
                          }, false, false, v), true), edvClient, edvJSData);
      Microsoft.JScript.ScriptObject __defaultScopeParent0__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars0__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent0__)).localVars;
      __defaultScopeParentLocalVars0__[0] = edvClient;
      __defaultScopeParentLocalVars0__[2] = edvJSData;
      __defaultScopeParent0__.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Returns only the value of the named variable.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
      Microsoft.JScript.ScriptObject __defaultScopeParent__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent__)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__defaultScopeParentLocalVars__[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__defaultScopeParentLocalVars__[2]));
      __defaultScopeParent__.GetParent();
      object returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
      Microsoft.JScript.ScriptObject __defaultScopeParent0__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars0__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent0__)).localVars;
      __defaultScopeParentLocalVars0__[0] = edvClient;
      __defaultScopeParentLocalVars0__[2] = edvJSData;
      __defaultScopeParent0__.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Returns the serialized value, but DBNull.Value in place of any array. Callers get either a
    /// non-array value or DBNull.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
      Microsoft.JScript.ScriptObject __defaultScopeParent__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent__)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__defaultScopeParentLocalVars__[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__defaultScopeParentLocalVars__[2]));
      __defaultScopeParent__.GetParent();
      Microsoft.JScript.LateBinding _edvtemp30 = new Microsoft.JScript.LateBinding("GetType");
      Microsoft.JScript.LateBinding _edvtemp31 = new Microsoft.JScript.LateBinding("IsArray");
      object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
      Microsoft.JScript.LateBinding _edvtemp32 = _edvtemp31;
      Microsoft.JScript.LateBinding _edvtemp33 = _edvtemp31;
      _edvtemp30.obj = Microsoft.JScript.Convert.ToObject(value, v);
      _edvtemp33.obj = Microsoft.JScript.Convert.ToObject(_edvtemp30.Call(new object[] {
                  }, false, false, v), v);
      object returnValue = Microsoft.JScript.Convert.ToBoolean(_edvtemp32.GetNonMissingValue())
                  ? System.DBNull.Value
                  : value;
      Microsoft.JScript.ScriptObject __defaultScopeParent0__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars0__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent0__)).localVars;
      __defaultScopeParentLocalVars0__[0] = edvClient;
      __defaultScopeParentLocalVars0__[2] = edvJSData;
      __defaultScopeParent0__.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Same lookup rule as edvar, but returns only the variable's Name.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    {
      Microsoft.JScript.ScriptObject __defaultScopeParent__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent__)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__defaultScopeParentLocalVars__[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__defaultScopeParentLocalVars__[2]));
      __defaultScopeParent__.GetParent();
      string returnValue;
      if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
      {
        returnValue = edvSender[varName].Name;
      }
      else
      {
        returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
      }
      Microsoft.JScript.ScriptObject __defaultScopeParent0__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars0__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent0__)).localVars;
      __defaultScopeParentLocalVars0__[0] = edvClient;
      __defaultScopeParentLocalVars0__[2] = edvJSData;
      __defaultScopeParent0__.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Without newName, the variable is built from the model as is. With newName, the client clones
    /// it under that name.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
    {
      Microsoft.JScript.ScriptObject __defaultScopeParent__ = v.ScriptObjectStackTop().GetParent();
      // Reads only slot 0 (the client); this helper does not use the call data.
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__defaultScopeParent__)).localVars[0]));
      __defaultScopeParent__.GetParent();
      EDV.EDVInterfaces.IVariable returnValue;
      if ((newName == null))
      {
        returnValue = EDV.EDVServer.Variable.FromModel(source);
      }
      else
      {
        returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
      }
      Microsoft.JScript.ScriptObject __defaultScopeParent0__ = v.ScriptObjectStackTop().GetParent();
      ((Microsoft.JScript.StackFrame)(__defaultScopeParent0__)).localVars[0] = edvClient;
      __defaultScopeParent0__.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// When args is null, the current call data is passed on unchanged. Otherwise a new EDVJSData
    /// is built from args for the called code.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    {
      Microsoft.JScript.ScriptObject __defaultScopeParent__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent__)).localVars;
      EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__defaultScopeParentLocalVars__[0]));
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__defaultScopeParentLocalVars__[2]));
      __defaultScopeParent__.GetParent();
      object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null
                          ? new EDV.EDVServer.EDVJSData(args)
                          : edvJSData));
      Microsoft.JScript.ScriptObject __defaultScopeParent0__ = v.ScriptObjectStackTop().GetParent();
      object[] __defaultScopeParentLocalVars0__ = ((Microsoft.JScript.StackFrame)(__defaultScopeParent0__)).localVars;
      __defaultScopeParentLocalVars0__[0] = edvClient;
      __defaultScopeParentLocalVars0__[2] = edvJSData;
      __defaultScopeParent0__.GetParent();
      return returnValue;
    }
    
    /// <summary>
    /// Debug pause loop. It keeps pausing at line until EDVDebug.Pause returns null. Each string it
    /// returns is evaluated, and the result, or "Error : " plus the message, is passed back as
    /// localValues on the next pause.
    /// </summary>
    [JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
    {
      string toEval;
      object msg_488 = null;
      object returnValue = null;
      Microsoft.JScript.ScriptObject __defaultScopeParent__ = v.ScriptObjectStackTop().GetParent();
      EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__defaultScopeParent__)).localVars[2]));
      __defaultScopeParent__.GetParent();
      // Debug id is 0 when there is no call data. thisObject falls back to @this when it is null
      // or DBNull.
      while ((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)
                              ? 0
                              : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
                              || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)
                              ? @this
                              : thisObject))) != null)
      {
        try
        {
          // Syncs the enclosing frame and this helper's own slots before the eval, because the
          // evaluated text reads and writes locals through the frame.
          Microsoft.JScript.ScriptObject __defaultScopeParent0__ = v.ScriptObjectStackTop().GetParent();
          ((Microsoft.JScript.StackFrame)(__defaultScopeParent0__)).localVars[2] = edvJSData;
          __defaultScopeParent0__.GetParent();
          object[] _edvTempArray7 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
          _edvTempArray7[0] = line;
          _edvTempArray7[1] = localValues;
          _edvTempArray7[2] = thisObject;
          _edvTempArray7[3] = (object)toEval;
          _edvTempArray7[4] = msg_488;
          _edvTempArray7[5] = returnValue;
          _edvTempArray7[6] = edvJSData;
          // Evaluated in this helper's scope, so the text can reach line, localValues, thisObject
          // and edvJSData by name.
          object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
          Microsoft.JScript.ScriptObject __defaultScopeParent1__ = v.ScriptObjectStackTop().GetParent();
          // The eval may have changed locals, so they are read back from the frames before the
          // next loop pass.
          edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__defaultScopeParent1__)).localVars[2]));
          __defaultScopeParent1__.GetParent();
          object[] _edvTempArray8 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
          line = (int)Microsoft.JScript.Convert.Coerce2(_edvTempArray8[0], System.TypeCode.Int32, false);
          localValues = _edvTempArray8[1];
          thisObject = _edvTempArray8[2];
          toEval = Microsoft.JScript.Convert.ToString(_edvTempArray8[3], true);
          msg_488 = _edvTempArray8[4];
          returnValue = _edvTempArray8[5];
          edvJSData = ((EDV.EDVServer.EDVJSData)(_edvTempArray8[6]));
          // The eval result replaces localValues, so the next Pause shows it to the debugger.
          localValues = evalResult;
        }
        catch (System.Exception _edvErr)
        {
          // Any exception is turned into a string and the loop continues, so one bad expression
          // does not end the pause.
          msg_488 = Microsoft.JScript.Try.JScriptExceptionValue(_edvErr, v);
          localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg_488, true);
        }
      }
      // Final sync after the loop, so the enclosing frame keeps any edvJSData set during
      // evaluation.
      Microsoft.JScript.ScriptObject __defaultScopeParent2__ = v.ScriptObjectStackTop().GetParent();
      ((Microsoft.JScript.StackFrame)(__defaultScopeParent2__)).localVars[2] = edvJSData;
      __defaultScopeParent2__.GetParent();
      object[] _edvTempArray9 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
      _edvTempArray9[0] = line;
      _edvTempArray9[1] = localValues;
      _edvTempArray9[2] = thisObject;
      _edvTempArray9[3] = (object)toEval;
      _edvTempArray9[4] = msg_488;
      _edvTempArray9[5] = returnValue;
      _edvTempArray9[6] = edvJSData;
    }
  }
}
