using System;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC
{
  namespace _2C0DA410_5409_4E9F_8139_C79A99D1AF3B
  {
    [Serializable]
    public class __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING : JSCVariable
    {
      public __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING(Variable v, Client edvClient)
      {
        this.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING_UNSPECIFIED();
        // me is assigned before the DBNull check, so it holds the passed value even when the
        // back-link is skipped.
        this.me = v;
        if (Equality.JScriptEquals(this.me, System.DBNull.Value))
          return;
        // The back-link lets the variable reach this script object. It is only set for a real
        // variable, never for DBNull.
        this.me.jscObject = this;
      }
      
      public static object _edvjsc_source;
      public const double _edvjsc_time = 1.833186701668339e+21;
      public static int _edvjsc_line;

      static __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING()
      {
        // This is the script source the method implements, kept for reference and debugging. Keep
        // it in step with ValueFromScript.
        _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN.DONE\").Value) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN.DONE.DATETIME\").Value = DateTime.Now;\r\n}\r\n";
        // Script line numbers are reported relative to this base.
        _edvjsc_line = 33123;
      }
      
      private void __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING_UNSPECIFIED()
      {
      }

      [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
      public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
      {
        // Frame slots 0 to 14 are fixed by position. The nested helpers read edvClient from slot 0
        // and edvJSData from slot 2 of this frame, so reordering this list breaks them.
        StackFrame.PushStackFrameForMethod((object)this, new JSLocalField[] { new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14) }, ((INeedEngine)this).GetEngine());
        object obj1 = null;
        try {
          ScriptFunction scriptFunction, scriptFunction1, scriptFunction2, scriptFunction3, scriptFunction4, scriptFunction5, scriptFunction6, scriptFunction7, scriptFunction8;
          // Each helper is declared as a closure so the script can call it by name. The source
          // text given must match the static method of the same name below.
          scriptFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          scriptFunction1 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          scriptFunction2 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          scriptFunction3 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          scriptFunction4 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          scriptFunction5 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          scriptFunction6 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          scriptFunction7 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          scriptFunction8 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:446", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          // Two separate bindings: the first reads the flag's Value and the second writes the
          // DATETIME Value. lateBinding2 and lateBinding3 below are only aliases of the first, and
          // lateBinding4 and lateBinding5 of the second.
          LateBinding lateBinding = new LateBinding("Value");
          LateBinding lateBinding1 = new LateBinding("Value");
          // A DBNull client or data yields null for the session and arguments slots instead of a
          // member access on DBNull.
          object obj2 = (!Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((object)edvClient.jsObject) : null);
          object obj3 = (!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((object)edvJSData.Arguments) : null);
          LateBinding lateBinding2 = lateBinding;
          LateBinding lateBinding3 = lateBinding;
          // Locals are copied into the frame before each script call because the nested helpers
          // read the client and data from the frame, not from C# variables.
          object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
          localVars[0] = edvClient;
          localVars[1] = edvSender;
          localVars[2] = edvJSData;
          localVars[3] = scriptFunction;
          localVars[4] = scriptFunction1;
          localVars[5] = scriptFunction2;
          localVars[6] = scriptFunction3;
          localVars[7] = scriptFunction4;
          localVars[8] = scriptFunction5;
          localVars[9] = scriptFunction6;
          localVars[10] = scriptFunction7;
          localVars[11] = scriptFunction8;
          localVars[12] = obj2;
          localVars[13] = obj3;
          localVars[14] = obj1;
          // This resolves the flag through the edvar helper with no sender, so the lookup goes to
          // edvServer with the current client and data.
          object obj = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction1, new object[] { ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN.DONE" }, false, false, ((INeedEngine)this).GetEngine());
          // Locals are read back after the call because a helper may have rewritten frame slots 0,
          // 2, 12, 13 or 14.
          object[] localVars1 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
          edvClient = (Client)localVars1[0];
          edvSender = (Variable)localVars1[1];
          edvJSData = (EDVJSData)localVars1[2];
          obj2 = localVars1[12];
          obj3 = localVars1[13];
          obj1 = localVars1[14];
          // The returned variable becomes the target of the bound Value read.
          lateBinding3.obj = Convert.ToObject(obj, ((INeedEngine)this).GetEngine());
          // This uses JScript truthiness: null, undefined, false, 0, NaN and the empty string all
          // skip the timestamp. DATETIME is then left as it was, not cleared.
          if (Convert.ToBoolean(lateBinding2.GetNonMissingValue(), true)) {
            LateBinding lateBinding4 = lateBinding1;
            LateBinding lateBinding5 = lateBinding1;
            // The frame is re-synchronised before the second lookup for the same reason as before
            // the first.
            object[] objArray = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            objArray[0] = edvClient;
            objArray[1] = edvSender;
            objArray[2] = edvJSData;
            objArray[3] = scriptFunction;
            objArray[4] = scriptFunction1;
            objArray[5] = scriptFunction2;
            objArray[6] = scriptFunction3;
            objArray[7] = scriptFunction4;
            objArray[8] = scriptFunction5;
            objArray[9] = scriptFunction6;
            objArray[10] = scriptFunction7;
            objArray[11] = scriptFunction8;
            objArray[12] = obj2;
            objArray[13] = obj3;
            objArray[14] = obj1;
            object obj4 = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction1, new object[] { ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN.DONE.DATETIME" }, false, false, ((INeedEngine)this).GetEngine());
            object[] objArray2 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (Client)objArray2[0];
            edvSender = (Variable)objArray2[1];
            edvJSData = (EDVJSData)objArray2[2];
            obj2 = objArray2[12];
            obj3 = objArray2[13];
            obj1 = objArray2[14];
            lateBinding5.obj = Convert.ToObject(obj4, ((INeedEngine)this).GetEngine());
            // DateTime.Now is local server time. It is written on every change that leaves the
            // flag truthy, so a repeated true overwrites the previous stamp.
            lateBinding4.SetValue(DateTime.Now);
          }
          // The final write-back leaves the frame consistent with the locals before it is popped
          // in finally.
          object[] objArray1 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
          objArray1[0] = edvClient;
          objArray1[1] = edvSender;
          objArray1[2] = edvJSData;
          objArray1[3] = scriptFunction;
          objArray1[4] = scriptFunction1;
          objArray1[5] = scriptFunction2;
          objArray1[6] = scriptFunction3;
          objArray1[7] = scriptFunction4;
          objArray1[8] = scriptFunction5;
          objArray1[9] = scriptFunction6;
          objArray1[10] = scriptFunction7;
          objArray1[11] = scriptFunction8;
          objArray1[12] = obj2;
          objArray1[13] = obj3;
          objArray1[14] = obj1;
        }
        finally {
          ((INeedEngine)this).GetEngine().PopScriptObject();
        }
        // This returns slot 14, the script's return value. The shown script never assigns one, so
        // the result is null unless a helper wrote that slot.
        return obj1;
      }

      /// <summary>
      /// Runs inside the script frame: the client and data come from parent frame slots 0 and 2. It
      /// resolves a variable whose value is a name, appends psubvar and runs the code found there.
      /// For example, a value of "A.B" with psubvar ".C" runs "A.B.C".
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        object obj;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        LateBinding lateBinding = new LateBinding("ToString");
        // ToString is late-bound, so any value type works. A null Value fails here before edvcode
        // runs.
        lateBinding.obj = Convert.ToObject((object)(((edvServer.edvar(pvarlink, client, arguments)).Value)), v);
        obj = edvServer.edvcode((object)(string.Concat(Convert.ToString(lateBinding.Call(new object[] {  }, false, false, v), true), psubvar)), client, arguments);
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        // The client and data are written back so the caller's frame sees the same values it
        // passed in.
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return obj;
      }

      /// <summary>
      /// With a sender, the name is resolved through the sender's indexer rather than globally
      /// through edvServer.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static IVariable edvar(object @this, VsaEngine v, string varName, Variable edvSender)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        IVariable variable;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        // A null sender means a global lookup. The script passes none when it calls edvar with one
        // argument.
        if (!(edvSender == null)) {
          variable = edvSender[varName];
        } else {
          variable = edvServer.edvar(varName, client, arguments);
        }
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return variable;
      }

      /// <summary>
      /// This is one level of indirection: the first variable's value, as text, names the variable
      /// returned. For example, if X holds "A.B", the result is variable A.B.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static IVariable edvarlinked(object @this, VsaEngine v, string varLinkName)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        IVariable variable;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        LateBinding lateBinding = new LateBinding("ToString");
        lateBinding.obj = Convert.ToObject((object)(((edvServer.edvar(varLinkName, client, arguments)).Value)), v);
        variable = edvServer.edvar(Convert.ToString(lateBinding.Call(new object[] {  }, false, false, v), true), client, arguments);
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return variable;
      }

      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object edvarvalue(object @this, VsaEngine v, string varName)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        object obj;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        obj = edvServer.edvar(varName, client, arguments).Value;
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return obj;
      }

      /// <summary>
      /// Array payloads are hidden from the script. Only non-array serialized values pass through.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object edvarvalueserialized(object @this, VsaEngine v, string varName)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        object obj, value;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        value = (edvServer.edvar(varName, client, arguments)).ValueSerialized;
        LateBinding lateBinding = new LateBinding("GetType");
        LateBinding lateBinding1 = new LateBinding("IsArray");
        lateBinding.obj = Convert.ToObject(value, v);
        lateBinding1.obj = Convert.ToObject(lateBinding.Call(new object[] {  }, false, false, v), v);
        // DBNull stands for the script's null here. A null serialized value fails at the GetType
        // call above rather than returning.
        if (Convert.ToBoolean(lateBinding1.GetNonMissingValue(), true))
          obj = System.DBNull.Value;
        else
          obj = value;
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return obj;
      }

      /// <summary>
      /// This follows the same sender-or-global rule as edvar but returns only the Name.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static string edvarname(object @this, VsaEngine v, string varName, Variable edvSender)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        string alpha, obj;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        if (!(edvSender == null)) {
          alpha = (edvSender[varName]).Name;
        } else {
          alpha = (edvServer.edvar(varName, client, arguments)).Name;
        }
        obj = (alpha);
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return obj;
      }

      /// <summary>
      /// With no newName, the model variable itself is returned. With one, it is cloned under that
      /// name through the client, which needs frame slot 0 to be set.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static IVariable edvnew(object @this, VsaEngine v, object source, string newName)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        IVariable variable;
        Client client = (Client)((StackFrame)(object)parent).localVars[0];
        parent.GetParent();
        // An omitted script argument arrives as null, which selects the no-clone branch.
        if (newName == null) {
          variable = (Variable.FromModel(source));
        } else {
          variable = (client.Clone((IVariable)Variable.FromModel(source), newName));
        }
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        ((StackFrame)(object)parent1).localVars[0] = client;
        parent1.GetParent();
        return variable;
      }

      /// <summary>
      /// A null args reuses the caller's data, keeping its debug id. Any non-null args is wrapped
      /// in a fresh EDVJSData.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object edvcode(object @this, VsaEngine v, object pvar, object args)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        object obj;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        obj = edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : arguments);
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return obj;
      }

      /// <summary>
      /// This blocks in EDVDebug.Pause until the debugger returns null. Each returned string is
      /// evaluated in this frame, and its result is handed back as localValues on the next pause.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
      public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
      {
        object value = null, returnValue = null;
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        string toEval;
        EDVJSData arguments = (EDVJSData)((StackFrame)(object)parent).localVars[2];
        parent.GetParent();
        // With no data the debug id is 0. A null or DBNull thisObject falls back to the script's
        // own this.
        while ((toEval = EDVDebug.Pause(arguments == null || Equality.JScriptEquals(arguments, System.DBNull.Value) ? 0L : arguments.edvDebugId, line, localValues, thisObject == null || thisObject == System.DBNull.Value ? @this : thisObject)) != null) {
          try {
            // Frames are synced before eval so evaluated code can read and change line,
            // localValues, data and the other locals.
            ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(object)parent1).localVars[2] = arguments;
            parent1.GetParent();
            object[] objArray = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            objArray[0] = line;
            objArray[1] = localValues;
            objArray[2] = thisObject;
            objArray[3] = toEval;
            objArray[4] = value;
            objArray[5] = returnValue;
            objArray[6] = arguments;
            object obj = Eval.JScriptEvaluate(toEval, v);
            // Values are read back after eval because the evaluated code may have assigned to
            // these locals.
            ScriptObject parent2 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
            arguments = (EDVJSData)((StackFrame)(object)parent2).localVars[2];
            parent2.GetParent();
            object[] objArray1 = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            line = (int)Convert.Coerce2(objArray1[0], TypeCode.Int32, false);
            localValues = objArray1[1];
            thisObject = objArray1[2];
            toEval = Convert.ToString(objArray1[3], true);
            value = objArray1[4];
            returnValue = objArray1[5];
            arguments = (EDVJSData)(objArray1[6]);
            // The eval result replaces whatever localValues held, including any change the
            // evaluated code made to it.
            localValues = obj;
          }
          catch (System.Exception exception) {
            // Errors are turned into an "Error : ..." string for the next pause instead of
            // escaping. This keeps the debug loop running.
            value = Try.JScriptExceptionValue(exception, v);
            localValues = (string.Concat("Error : ", Convert.ToString(value, true)));
          }
        }
        // The final write-back keeps the parent data slot and this frame consistent after the loop
        // ends.
        ScriptObject parent3 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        ((StackFrame)(object)parent3).localVars[2] = arguments;
        parent3.GetParent();
        object[] objArray2 = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
        objArray2[0] = line;
        objArray2[1] = localValues;
        objArray2[2] = thisObject;
        objArray2[3] = toEval;
        objArray2[4] = value;
        objArray2[5] = returnValue;
        objArray2[6] = arguments;
      }
    }
  }
}
