namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

  [System.Serializable()]
  public class __VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable {
    public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.DATASOURCE\").Value != \"\" && (edvar(\".{VELDETEC}.GLOBAL.DATASOURCE\").Changing || edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Value))\r\n\tedvar(\".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE.OPEN\").Value = true;";
    public const double _edvjsc_time = 1.8331867016680833E+021D;
    public static int _edvjsc_line = 56073;
  
    private void InitializeFields() {
    }
  
    public __VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
      this.InitializeFields();
      if (((base.me = v) == (null)))
        return;
      base.me.jscObject = this;
    }
  
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
      System.Object returnValue = null;
      Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
      Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField(@"edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
          new Microsoft.JScript.JSLocalField(@"edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
          new Microsoft.JScript.JSLocalField(@"edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
          new Microsoft.JScript.JSLocalField(@"edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
          new Microsoft.JScript.JSLocalField(@"edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
          new Microsoft.JScript.JSLocalField(@"edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
          new Microsoft.JScript.JSLocalField(@"edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
          new Microsoft.JScript.JSLocalField(@"edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
          new Microsoft.JScript.JSLocalField(@"edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
          new Microsoft.JScript.JSLocalField(@"session", typeof(System.Object).TypeHandle, 12),
          new Microsoft.JScript.JSLocalField(@"arguments", typeof(System.Object).TypeHandle, 13),
          new Microsoft.JScript.JSLocalField(@"return value", typeof(System.Object).TypeHandle, 14)}, engine);
      try {
        Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING).TypeHandle, @"edvcodelinked", @"lfg", new string[] {
            @"pvarlink",
            @"psubvar"}, new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField(@"pvarlink", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField(@"psubvar", typeof(System.String).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField(@"return value", typeof(System.Object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
        Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING).TypeHandle, @"edvar", @"lfh", new string[] {
            @"varName",
            @"edvSender"}, new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField(@"varName", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
        Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING).TypeHandle, @"edvarlinked", @"lfi", new string[] {
            @"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField(@"varLinkName", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
        Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING).TypeHandle, @"edvarvalue", @"lfj", new string[] {
            @"varName"}, new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField(@"varName", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField(@"return value", typeof(System.Object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
        Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING).TypeHandle, @"edvarvalueserialized", @"lfk", new string[] {
            @"varName"}, new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField(@"varName", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField(@"value", typeof(System.Object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField(@"return value", typeof(System.Object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
        Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING).TypeHandle, @"edvarname", @"lfl", new string[] {
            @"varName",
            @"edvSender"}, new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField(@"varName", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField(@"return value", typeof(System.String).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
        Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING).TypeHandle, @"edvnew", @"lfm", new string[] {
            @"source",
            @"newName"}, new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField(@"source", typeof(System.Object).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField(@"newName", typeof(System.String).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
        Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING).TypeHandle, @"edvcode", @"lfn", new string[] {
            @"pvar",
            @"args"}, new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField(@"pvar", typeof(System.Object).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField(@"args", typeof(System.Object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField(@"return value", typeof(System.Object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
        Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_TERMINOLOGIE_DATATABLE_OPEN_ONCHECKING).TypeHandle, @"edvDebugPause", @"lfo", new string[] {
            @"line",
            @"localValues",
            @"thisObject"}, new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField(@"line", typeof(System.Int32).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField(@"localValues", typeof(System.Object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField(@"thisObject", typeof(System.Object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField(@"toEval", typeof(System.String).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField(@"msg:739", typeof(System.Object).TypeHandle, 4),
            new Microsoft.JScript.JSLocalField(@"return value", typeof(System.Object).TypeHandle, 5),
            new Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
        System.Object session;
        System.Object arguments;
        Microsoft.JScript.LateBinding datasourceValue = new Microsoft.JScript.LateBinding(@"Value");
        Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
        Microsoft.JScript.LateBinding datasourceChanging = new Microsoft.JScript.LateBinding(@"Changing");
        Microsoft.JScript.LateBinding appliValue = new Microsoft.JScript.LateBinding(@"Value");
        Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding(@"Value");
        session = ((((edvClient) != (null)) ? ((System.Object)(edvClient.jsObject)) : (null)));
        arguments = ((((edvJSData) != (null)) ? ((System.Object)(edvJSData.Arguments)) : (null)));
        System.Object[] frameLocals;
        frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        frameLocals[0] = edvClient;
        frameLocals[1] = edvSender;
        frameLocals[2] = edvJSData;
        frameLocals[3] = edvcodelinkedFunction;
        frameLocals[4] = edvarFunction;
        frameLocals[5] = edvarlinkedFunction;
        frameLocals[6] = edvarvalueFunction;
        frameLocals[7] = edvarvalueserializedFunction;
        frameLocals[8] = edvarnameFunction;
        frameLocals[9] = edvnewFunction;
        frameLocals[10] = edvcodeFunction;
        frameLocals[11] = edvDebugPauseFunction;
        frameLocals[12] = session;
        frameLocals[13] = arguments;
        frameLocals[14] = returnValue;
        System.Object datasource = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {@".{VELDETEC}.GLOBAL.DATASOURCE"}, false, false, engine);
        frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
        edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
        edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
        session = frameLocals[12];
        arguments = frameLocals[13];
        returnValue = frameLocals[14];
        datasourceValue.obj = Microsoft.JScript.Convert.ToObject(datasource, engine);
        if (!equality.EvaluateEquality(datasourceValue.GetNonMissingValue(), @"")) {
          frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
          frameLocals[0] = edvClient;
          frameLocals[1] = edvSender;
          frameLocals[2] = edvJSData;
          frameLocals[3] = edvcodelinkedFunction;
          frameLocals[4] = edvarFunction;
          frameLocals[5] = edvarlinkedFunction;
          frameLocals[6] = edvarvalueFunction;
          frameLocals[7] = edvarvalueserializedFunction;
          frameLocals[8] = edvarnameFunction;
          frameLocals[9] = edvnewFunction;
          frameLocals[10] = edvcodeFunction;
          frameLocals[11] = edvDebugPauseFunction;
          frameLocals[12] = session;
          frameLocals[13] = arguments;
          frameLocals[14] = returnValue;
          System.Object changingSource = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {@".{VELDETEC}.GLOBAL.DATASOURCE"}, false, false, engine);
          frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
          edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
          edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
          edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
          session = frameLocals[12];
          arguments = frameLocals[13];
          returnValue = frameLocals[14];
          datasourceChanging.obj = Microsoft.JScript.Convert.ToObject(changingSource, engine);
          bool openTable = Microsoft.JScript.Convert.ToBoolean(datasourceChanging.GetNonMissingValue());
          if (!openTable) {
            frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            frameLocals[0] = edvClient;
            frameLocals[1] = edvSender;
            frameLocals[2] = edvJSData;
            frameLocals[3] = edvcodelinkedFunction;
            frameLocals[4] = edvarFunction;
            frameLocals[5] = edvarlinkedFunction;
            frameLocals[6] = edvarvalueFunction;
            frameLocals[7] = edvarvalueserializedFunction;
            frameLocals[8] = edvarnameFunction;
            frameLocals[9] = edvnewFunction;
            frameLocals[10] = edvcodeFunction;
            frameLocals[11] = edvDebugPauseFunction;
            frameLocals[12] = session;
            frameLocals[13] = arguments;
            frameLocals[14] = returnValue;
            System.Object appli = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {@".{VELDETEC}.SYSTEM.EDVAPPLI"}, false, false, engine);
            frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            session = frameLocals[12];
            arguments = frameLocals[13];
            returnValue = frameLocals[14];
            appliValue.obj = Microsoft.JScript.Convert.ToObject(appli, engine);
            openTable = Microsoft.JScript.Convert.ToBoolean(appliValue.GetNonMissingValue());
          }
          if (openTable) {
            frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            frameLocals[0] = edvClient;
            frameLocals[1] = edvSender;
            frameLocals[2] = edvJSData;
            frameLocals[3] = edvcodelinkedFunction;
            frameLocals[4] = edvarFunction;
            frameLocals[5] = edvarlinkedFunction;
            frameLocals[6] = edvarvalueFunction;
            frameLocals[7] = edvarvalueserializedFunction;
            frameLocals[8] = edvarnameFunction;
            frameLocals[9] = edvnewFunction;
            frameLocals[10] = edvcodeFunction;
            frameLocals[11] = edvDebugPauseFunction;
            frameLocals[12] = session;
            frameLocals[13] = arguments;
            frameLocals[14] = returnValue;
            System.Object open = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {@".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE.OPEN"}, false, false, engine);
            frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            session = frameLocals[12];
            arguments = frameLocals[13];
            returnValue = frameLocals[14];
            openValue.obj = Microsoft.JScript.Convert.ToObject(open, engine);
            openValue.SetValue(true);
          }
        }
        frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
        frameLocals[0] = edvClient;
        frameLocals[1] = edvSender;
        frameLocals[2] = edvJSData;
        frameLocals[3] = edvcodelinkedFunction;
        frameLocals[4] = edvarFunction;
        frameLocals[5] = edvarlinkedFunction;
        frameLocals[6] = edvarvalueFunction;
        frameLocals[7] = edvarvalueserializedFunction;
        frameLocals[8] = edvarnameFunction;
        frameLocals[9] = edvnewFunction;
        frameLocals[10] = edvcodeFunction;
        frameLocals[11] = edvDebugPauseFunction;
        frameLocals[12] = session;
        frameLocals[13] = arguments;
        frameLocals[14] = returnValue;
      }
      finally {
        engine.PopScriptObject();
      }
      return returnValue;
    }
  
    [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static System.Object lfg(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
      Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
      System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      System.Object result;
      EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
      EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
      parentFrame.GetParent();
      Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding(@"ToString");
      toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
      result = EDV.EDVServer.edvServer.edvcode((System.Object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, v), true) + psubvar), client, jsData);
      parentFrame = v.ScriptObjectStackTop().GetParent();
      parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      parentLocals[0] = client;
      parentLocals[2] = jsData;
      parentFrame.GetParent();
      return result;
    }
  
    [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static EDV.EDVInterfaces.IVariable lfh(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
      Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
      System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      EDV.EDVInterfaces.IVariable result;
      EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
      EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
      parentFrame.GetParent();
      if (!(((edvSender) == (null)))) {
        result = edvSender[varName];
      }
      else {
        result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
      }
      parentFrame = v.ScriptObjectStackTop().GetParent();
      parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      parentLocals[0] = client;
      parentLocals[2] = jsData;
      parentFrame.GetParent();
      return result;
    }
  
    [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static EDV.EDVInterfaces.IVariable lfi(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
      Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
      System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      EDV.EDVInterfaces.IVariable result;
      EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
      EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
      parentFrame.GetParent();
      Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding(@"ToString");
      toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
      result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, v), true), client, jsData);
      parentFrame = v.ScriptObjectStackTop().GetParent();
      parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      parentLocals[0] = client;
      parentLocals[2] = jsData;
      parentFrame.GetParent();
      return result;
    }
  
    [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static System.Object lfj(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
      Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
      System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      System.Object result;
      EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
      EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
      parentFrame.GetParent();
      result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
      parentFrame = v.ScriptObjectStackTop().GetParent();
      parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      parentLocals[0] = client;
      parentLocals[2] = jsData;
      parentFrame.GetParent();
      return result;
    }
  
    [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static System.Object lfk(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
      Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
      System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      System.Object value;
      System.Object result;
      EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
      EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
      parentFrame.GetParent();
      Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding(@"GetType");
      Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding(@"IsArray");
      value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
      getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
      isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {}, false, false, v), v);
      if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue())) result = System.DBNull.Value; else result = value;
      parentFrame = v.ScriptObjectStackTop().GetParent();
      parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      parentLocals[0] = client;
      parentLocals[2] = jsData;
      parentFrame.GetParent();
      return result;
    }
  
    [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static System.String lfl(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
      Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
      System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      System.String result;
      EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
      EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
      parentFrame.GetParent();
      if (!(((edvSender) == (null)))) {
        result = edvSender[varName].Name;
      }
      else {
        result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
      }
      parentFrame = v.ScriptObjectStackTop().GetParent();
      parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      parentLocals[0] = client;
      parentLocals[2] = jsData;
      parentFrame.GetParent();
      return result;
    }
  
    [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static EDV.EDVInterfaces.IVariable lfm(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
      Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
      EDV.EDVInterfaces.IVariable result;
      EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
      parentFrame.GetParent();
      if (((newName) == (null))) {
        result = EDV.EDVServer.Variable.FromModel(source);
      }
      else {
        result = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
      }
      parentFrame = v.ScriptObjectStackTop().GetParent();
      ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = client;
      parentFrame.GetParent();
      return result;
    }
  
    [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static System.Object lfn(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
      Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
      System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      System.Object result;
      EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
      EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
      parentFrame.GetParent();
      result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((((System.Object)(args) == null)) ? (jsData) : (new EDV.EDVServer.EDVJSData(args))));
      parentFrame = v.ScriptObjectStackTop().GetParent();
      parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
      parentLocals[0] = client;
      parentLocals[2] = jsData;
      parentFrame.GetParent();
      return result;
    }
  
    [Microsoft.JScript.JSFunctionAttribute(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static void lfo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
      Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
      System.String toEval;
      EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
      System.Object exceptionValue = null;
      System.Object returnValue = null;
      System.Object[] frameLocals;
      parentFrame.GetParent();
      while ((toEval = EDV.EDVServer.EDVDebug.Pause(((jsData != null) ? (jsData.edvDebugId) : ((System.Int64)(0))), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? (thisObject) : (@this)))) != null) {
        try {
          parentFrame = v.ScriptObjectStackTop().GetParent();
          ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = jsData;
          parentFrame.GetParent();
          frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
          frameLocals[0] = line;
          frameLocals[1] = localValues;
          frameLocals[2] = thisObject;
          frameLocals[3] = toEval;
          frameLocals[4] = exceptionValue;
          frameLocals[5] = returnValue;
          frameLocals[6] = jsData;
          System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
          parentFrame = v.ScriptObjectStackTop().GetParent();
          jsData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
          parentFrame.GetParent();
          frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
          line = Microsoft.JScript.Convert.ToInt32(frameLocals[0]);
          localValues = frameLocals[1];
          thisObject = frameLocals[2];
          toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
          exceptionValue = frameLocals[4];
          returnValue = frameLocals[5];
          jsData = ((EDV.EDVServer.EDVJSData)(frameLocals[6]));
          localValues = evaluated;
        }
        catch (System.Exception exception) {
          exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
          localValues = (@"Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true));
        }
      }
      parentFrame = v.ScriptObjectStackTop().GetParent();
      ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = jsData;
      parentFrame.GetParent();
      frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
      frameLocals[0] = line;
      frameLocals[1] = localValues;
      frameLocals[2] = thisObject;
      frameLocals[3] = toEval;
      frameLocals[4] = exceptionValue;
      frameLocals[5] = returnValue;
      frameLocals[6] = jsData;
    }
  }
}
