/*
 * Implements a change handler for a server variable: when the RUN.DONE flag variable's Value is
 * true, it sets the Value of that flag's DATETIME child to the current time. The constructor links
 * the wrapped Variable back to this object, and ValueFromScript runs the logic on the
 * Microsoft.JScript engine. It pushes a fifteen-slot stack frame, builds function objects for the
 * nested helpers, and calls edvar through late binding. The static helper methods are the bodies
 * of those nested functions, and most of them read the client from slot 0 and the script data from
 * slot 2 of the enclosing frame. Because callees can rewrite frame slots, ValueFromScript writes
 * its locals into the frame before each call and reloads them afterwards.
 */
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
    /// <summary>
    /// Serializable handler attached to a single Variable. The static members record the script
    /// text, and the public static methods have the JScript nested-function shape: a this object,
    /// the engine, and then the script's own parameters.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING : JSCVariable
    {
      /// <summary>
      /// Stores v in the inherited me field and, unless v is absent, sets v.jscObject to this new
      /// instance so the variable can reach its handler. edvClient is accepted but not used here.
      /// </summary>
      public __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING(Variable v, Client edvClient)
      {
        this.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING_UNSPECIFIED();
        this.me = v;
        // Under JScript equality, v is compared with DBNull. When they compare equal, the
        // constructor returns before touching jscObject, so no back-link is made.
        if (Equality.JScriptEquals(this.me, System.DBNull.Value))
          return;
        this.me.jscObject = this;
      }
      
      /// <summary>
      /// Holds the script text that this class carries out. Nothing in the class reads it;
      /// ValueFromScript performs the same test and assignment directly in C#.
      /// </summary>
      public static object _edvjsc_source;
      public const double _edvjsc_time = 1.833186701668339e+21;
      public static int _edvjsc_line;

      static __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING()
      {
        _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN.DONE\").Value) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN.DONE.DATETIME\").Value = DateTime.Now;\r\n}\r\n";
        _edvjsc_line = 33123;
      }
      
      private void __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING_UNSPECIFIED()
      {
      }

      /// <summary>
      /// Runs the handler. It reads the RUN.DONE variable through edvar and, if that variable's
      /// Value is truthy, writes DateTime.Now into the DATETIME variable's Value. The result is
      /// returnValue, which starts as null and is only reloaded from slot 14, a slot this method
      /// fills with returnValue itself, so it stays null.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
      public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
      {
        // Slot order matters here. The nested helpers read slot 0 as the Client and slot 2 as the
        // EDVJSData, and the copy loops below write slots 0 to 14 in exactly this order. Inserting
        // or reordering a field would break every helper's index.
        StackFrame.PushStackFrameForMethod((object)this, new JSLocalField[] { new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14) }, ((INeedEngine)this).GetEngine());
        object returnValue = null;
        // The frame pushed above is popped in the finally block, so an exception from a variable
        // lookup or from SetValue still leaves the engine's script-object stack balanced.
        try {
          ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
          // Each declaration binds a script function name, its parameter list and its JScript text
          // to the static method of the same name further down, which holds the actual body. The
          // resulting ScriptFunction objects are what the frame slots and the late-bound calls
          // use.
          edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:446", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
          // Two separate bindings: the first reads the flag's Value and the second writes the
          // DATETIME Value.
          LateBinding doneValue = new LateBinding("Value");
          LateBinding dateTimeValue = new LateBinding("Value");
          // session is the client's jsObject, or null when edvClient compares equal to DBNull
          // under JScript equality. It is stored in slot 12 and reloaded, but no helper shown
          // reads it.
          object session = (!Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((object)edvClient.jsObject) : null);
          // arguments takes edvJSData.Arguments the same way, with null for an absent EDVJSData.
          // It occupies slot 13.
          object arguments = (!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((object)edvJSData.Arguments) : null);
          // Before calling into script, every local is copied into the frame now on top of the
          // engine stack, so that callees which look up this frame see current values.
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
          localVars[14] = returnValue;
          // Calls the edvar function object with just the variable path. The sender parameter
          // therefore arrives without a value, and the helper takes the server lookup branch.
          object doneVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN.DONE" }, false, false, ((INeedEngine)this).GetEngine());
          // Reloads the locals from the frame after the call, because a callee may have written
          // slots 0 and 2 back. Skipping this step would let later code use stale client or script
          // data.
          object[] localVarsAfter = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
          edvClient = (Client)localVarsAfter[0];
          edvSender = (Variable)localVarsAfter[1];
          edvJSData = (EDVJSData)localVarsAfter[2];
          session = localVarsAfter[12];
          arguments = localVarsAfter[13];
          returnValue = localVarsAfter[14];
          // Wraps the returned variable so the late binding can fetch its Value member.
          // GetNonMissingValue then reads it, and Convert.ToBoolean applies JScript truthiness.
          // For example, a Value of 0, false, an empty string or null skips the block and leaves
          // DATETIME untouched, while 1 or true enters it.
          doneValue.obj = Convert.ToObject(doneVariable, ((INeedEngine)this).GetEngine());
          if (Convert.ToBoolean(doneValue.GetNonMissingValue(), true)) {
            // Same write-before and reload-after sequence as for the first lookup, this time
            // around the edvar call for the DATETIME variable.
            object[] localVarsBeforeDateTime = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            localVarsBeforeDateTime[0] = edvClient;
            localVarsBeforeDateTime[1] = edvSender;
            localVarsBeforeDateTime[2] = edvJSData;
            localVarsBeforeDateTime[3] = edvcodelinked;
            localVarsBeforeDateTime[4] = edvar;
            localVarsBeforeDateTime[5] = edvarlinked;
            localVarsBeforeDateTime[6] = edvarvalue;
            localVarsBeforeDateTime[7] = edvarvalueserialized;
            localVarsBeforeDateTime[8] = edvarname;
            localVarsBeforeDateTime[9] = edvnew;
            localVarsBeforeDateTime[10] = edvcode;
            localVarsBeforeDateTime[11] = edvDebugPause;
            localVarsBeforeDateTime[12] = session;
            localVarsBeforeDateTime[13] = arguments;
            localVarsBeforeDateTime[14] = returnValue;
            object dateTimeVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN.DONE.DATETIME" }, false, false, ((INeedEngine)this).GetEngine());
            object[] localVarsAfterDateTime = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (Client)localVarsAfterDateTime[0];
            edvSender = (Variable)localVarsAfterDateTime[1];
            edvJSData = (EDVJSData)localVarsAfterDateTime[2];
            session = localVarsAfterDateTime[12];
            arguments = localVarsAfterDateTime[13];
            returnValue = localVarsAfterDateTime[14];
            // dateTimeValue is a separate binding from doneValue, so setting its target here does
            // not disturb the binding that read the flag.
            dateTimeValue.obj = Convert.ToObject(dateTimeVariable, ((INeedEngine)this).GetEngine());
            // Assigns DateTime.Now, local server time, to the DATETIME variable's Value property
            // through late binding.
            dateTimeValue.SetValue(DateTime.Now);
          }
          // Final copy of the locals into the frame before the finally block pops it, so the frame
          // holds the end state up to that point.
          object[] localVarsAtEnd = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
          localVarsAtEnd[0] = edvClient;
          localVarsAtEnd[1] = edvSender;
          localVarsAtEnd[2] = edvJSData;
          localVarsAtEnd[3] = edvcodelinked;
          localVarsAtEnd[4] = edvar;
          localVarsAtEnd[5] = edvarlinked;
          localVarsAtEnd[6] = edvarvalue;
          localVarsAtEnd[7] = edvarvalueserialized;
          localVarsAtEnd[8] = edvarname;
          localVarsAtEnd[9] = edvnew;
          localVarsAtEnd[10] = edvcode;
          localVarsAtEnd[11] = edvDebugPause;
          localVarsAtEnd[12] = session;
          localVarsAtEnd[13] = arguments;
          localVarsAtEnd[14] = returnValue;
        }
        finally {
          ((INeedEngine)this).GetEngine().PopScriptObject();
        }
        return returnValue;
      }

      /// <summary>
      /// Treats the Value of the variable named pvarlink as a base name and runs edvServer.edvcode
      /// on that name with psubvar appended. For example, a link value of "A.B" and a psubvar of
      /// ".C" run code for "A.B.C". The client and script data come from slots 0 and 2 of the
      /// enclosing frame.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
      {
        // The frame one level above the engine's stack top is the one laid out by ValueFromScript,
        // so slot 0 holds the Client and slot 2 holds the EDVJSData.
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        object result;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        LateBinding valueToString = new LateBinding("ToString");
        // The Value is turned into a string by calling its own ToString through late binding.
        // Convert.ToString with true then yields the text that gets concatenated.
        valueToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, arguments).Value, v);
        result = edvServer.edvcode(string.Concat(Convert.ToString(valueToString.Call(new object[] {  }, false, false, v), true), psubvar), client, arguments);
        // Writes the client and script data back to slots 0 and 2. The caller reloads those slots
        // after each call, so they must be in place before returning.
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return result;
      }

      /// <summary>
      /// Resolves a variable by name. When a sender Variable is given, the name is looked up
      /// through the sender's indexer; otherwise it goes through edvServer.edvar with the frame's
      /// client and script data.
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
        // ValueFromScript passes no sender, so its two lookups always take the edvServer.edvar
        // branch.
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
      /// Resolves a variable indirectly. It reads the variable named varLinkName, converts that
      /// variable's Value to a string, and looks up a second variable by that string. For example,
      /// if the link variable's Value is "X.Y", the variable X.Y is returned.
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
        LateBinding valueToString = new LateBinding("ToString");
        valueToString.obj = Convert.ToObject(edvServer.edvar(varLinkName, client, arguments).Value, v);
        // The second lookup uses the same client and script data as the first one.
        variable = edvServer.edvar(Convert.ToString(valueToString.Call(new object[] {  }, false, false, v), true), client, arguments);
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return variable;
      }

      /// <summary>
      /// Returns the Value of the named variable, looked up through edvServer.edvar with the client
      /// and script data from the enclosing frame.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object edvarvalue(object @this, VsaEngine v, string varName)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        object result;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        result = edvServer.edvar(varName, client, arguments).Value;
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return result;
      }

      /// <summary>
      /// Returns the named variable's ValueSerialized, except that when its runtime type is an
      /// array the result is DBNull.Value instead.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object edvarvalueserialized(object @this, VsaEngine v, string varName)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        object result, value;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        value = (edvServer.edvar(varName, client, arguments)).ValueSerialized;
        LateBinding getType = new LateBinding("GetType");
        LateBinding isArray = new LateBinding("IsArray");
        getType.obj = Convert.ToObject(value, v);
        isArray.obj = Convert.ToObject(getType.Call(new object[] {  }, false, false, v), v);
        // GetType and then IsArray are read through late binding. For example, a serialized value
        // of type byte[] has IsArray true and is replaced, while a string passes through
        // unchanged.
        if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
          result = System.DBNull.Value;
        else
          result = value;
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return result;
      }

      /// <summary>
      /// Returns the Name of a variable, using the same choice between sender indexer and server
      /// lookup as edvar.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static string edvarname(object @this, VsaEngine v, string varName, Variable edvSender)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        string name;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        if (!(edvSender == null)) {
          name = (edvSender[varName]).Name;
        } else {
          name = (edvServer.edvar(varName, client, arguments)).Name;
        }
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        objArray[2] = arguments;
        parent1.GetParent();
        return name;
      }

      /// <summary>
      /// Builds a Variable from the model in source. With no newName it returns
      /// Variable.FromModel(source) directly; with a newName it returns the client's Clone of that
      /// Variable under the new name. Only frame slot 0, the client, is used.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static IVariable edvnew(object @this, VsaEngine v, object source, string newName)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        IVariable variable;
        Client client = (Client)((StackFrame)(object)parent).localVars[0];
        parent.GetParent();
        // This test against null covers the case where the script omits newName.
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
      /// Runs edvServer.edvcode for pvar with the frame's client. If args is supplied, it is
      /// wrapped in a fresh EDVJSData; otherwise the caller's script data is passed on unchanged.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object edvcode(object @this, VsaEngine v, object pvar, object args)
      {
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame)(object)parent).localVars;
        object result;
        Client client = (Client)localVars[0];
        EDVJSData arguments = (EDVJSData)localVars[2];
        parent.GetParent();
        result = edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : arguments);
        ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] objArray = ((StackFrame)(object)parent1).localVars;
        objArray[0] = client;
        // Slot 2 is written back with the caller's original EDVJSData, not the one built from
        // args, so a call with args leaves the enclosing frame's script data as it was.
        objArray[2] = arguments;
        parent1.GetParent();
        return result;
      }

      /// <summary>
      /// Debugger loop. It hands the current line, local values and this object to EDVDebug.Pause,
      /// evaluates each string Pause returns, and passes that result back as localValues on the
      /// next round. The loop ends when Pause returns null.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
      public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
      {
        object value = null, returnValue = null;
        ScriptObject parent = (ScriptObject)v.ScriptObjectStackTop().GetParent();
        string toEval;
        EDVJSData arguments = (EDVJSData)((StackFrame)(object)parent).localVars[2];
        parent.GetParent();
        // The debug id is 0 when there is no script data; otherwise it is arguments.edvDebugId.
        // The this object passed on falls back to the function's own this when thisObject is null
        // or DBNull.
        while ((toEval = EDVDebug.Pause(arguments == null || Equality.JScriptEquals(arguments, System.DBNull.Value) ? 0L : arguments.edvDebugId, line, localValues, thisObject == null || thisObject == System.DBNull.Value ? @this : thisObject)) != null) {
          try {
            ScriptObject parent1 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(object)parent1).localVars[2] = arguments;
            parent1.GetParent();
            // This method has its own stack frame, with line, localValues, thisObject, toEval,
            // value, returnValue and the script data in slots 0 to 6. The slots are filled before
            // the eval so the evaluated text can read these names.
            object[] objArray = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            objArray[0] = line;
            objArray[1] = localValues;
            objArray[2] = thisObject;
            objArray[3] = toEval;
            objArray[4] = value;
            objArray[5] = returnValue;
            objArray[6] = arguments;
            // The text runs in this engine's current scope. Because of that, it can change the
            // frame slots, which is why they are read back right after.
            object evalResult = Eval.JScriptEvaluate(toEval, v);
            ScriptObject parent2 = (ScriptObject)v.ScriptObjectStackTop().GetParent();
            // Reloads the script data from the enclosing frame and then all seven own slots,
            // picking up any assignment the evaluated text made. For example, an eval that sets
            // line is coerced back to an Int32.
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
            // The eval result overrides whatever the reload put in localValues, so the next Pause
            // call shows the result of the last evaluation.
            localValues = evalResult;
          }
          catch (System.Exception exception) {
            // A failing evaluation does not end the loop. The exception's script value is
            // converted to text and sent to the next Pause call as "Error : " followed by that
            // text.
            value = Try.JScriptExceptionValue(exception, v);
            localValues = (string.Concat("Error : ", Convert.ToString(value, true)));
          }
        }
        // After the loop, the script data is written back to the enclosing frame and the final
        // values are stored in this method's own frame slots.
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
