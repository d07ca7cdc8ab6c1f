/*
 * Runs the change handler for the variable .{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED. When that
 * variable is changing and edv.Veldetec is set, it copies the new value into
 * .{VELDETEC}.SYNCHRO.AUTOMATE.RUN. When the value is being switched on, it sets the sender back
 * to false in a dev system whose OnLoad.Done flag is still false. Otherwise it clears any Export
 * or Import synchro flag still true more than one minute after its LastTime, and writes the delay
 * to edvServer.Error. ValueFromScript is the entry point: it pushes a 15-slot JScript stack frame,
 * declares nine helper script functions backed by the Nested* methods, and walks every member path
 * by late binding. The helpers read edvClient and edvJSData from slots 0 and 2 of the caller's
 * frame and write them back, so the frame must be stored before and reloaded after each call that
 * can reach them.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
   using Microsoft.JScript;
   using Microsoft.JScript.Vsa;
   using System;
   using EDV.EDVInterfaces;
   using EDV.EDVServer;
   using Convert = Microsoft.JScript.Convert;
   /// <summary>
   /// Serializable JSCVariable subclass; an instance becomes the script object of one EDV Variable
   /// when the constructor runs, and ValueFromScript is the method that runs the handler.
   /// </summary>
   [Serializable()]
   public class __VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING: JSCVariable {
      /// <summary>
      /// JScript text of the handler; the body of ValueFromScript follows this script step by step,
      /// with each property access turned into a LateBinding, so a change to the script must be
      /// matched there.
      /// </summary>
      public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED\").Changing\r\n&& edv.Veldetec) {\r\n\tedvar(\".{VELDETEC}.SYNCHRO.AUTOMATE" +
      ".RUN\").Value = edvSender.Value;\r\n\t\r\n\tif(edvSender.Value){\r\n\t\t\r\n\t\tif(edv.Veldetec.System.IsDev.Va" +
      "lue && !edv.Veldetec.System.edvAppli[\"OnLoad.Done\"].Value)\r\n\t\t\treturn(edvSender.Value = false);\r\n\r" +
      "\n\t\tif(edv.Veldetec.Synchro.Export.edvar.Value\r\n\t\t&& edv.Veldetec.Synchro.Export.LastTime.Value.AddMinutes(1" +
      ") < DateTime.Now){\r\n\t\t\tedvServer.Error = \"Synchro.Enabled = true : Export est bloqué sur True depuis \" +" +
      " DateTime.Now.Subtract(DateTime(edv.Veldetec.Synchro.Export.LastTime.Value)).ToString();\r\n\t\t\tedv.Veldetec.S" +
      "ynchro.Export.edvar.Value = false;\r\n\t\t}\r\n\r\n\t\tif(edv.Veldetec.Synchro.Import.edvar.Value\r\n\t\t&& edv." +
      "Veldetec.Synchro.Import.LastTime.Value.AddMinutes(1) < DateTime.Now){\r\n\t\t\tedvServer.Error = \"Synchro.En" +
      "abled = true : Import est bloqué sur True depuis \" + DateTime.Now.Subtract(DateTime(edv.Veldetec.Synchro." +
      "Import.LastTime.Value)).ToString();\r\n\t\t\tedv.Veldetec.Synchro.Import.edvar.Value = false;\r\n\t\t}\r\n\t}\r" +
      "\n}\r\n";
      public const double _edvjsc_time = 1.8331867016680883e+21;
      public static int _edvjsc_line = 55115;
      /// <summary>
      /// Empty; the constructor calls it first, before any field of the base is touched.
      /// </summary>
      private void InitializeFields() {}
      
      /// <summary>
      /// Binds this handler to the Variable v; edvClient is accepted but never stored or read here.
      /// </summary>
      public __VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
         this.InitializeFields();
         // JScript equality treats null and DBNull.Value alike, so a null v still gets assigned to
         // base.me but returns before jscObject is set, leaving no link from a variable back to
         // this handler.
         if (Equality.JScriptEquals((object)(base.me = v), (object)System.DBNull.Value))
            return ;
         // Makes this instance reachable from the variable, which is how the server finds the
         // handler to call ValueFromScript on.
         base.me.jscObject = this;
      }
      
      /// <summary>
      /// Returns the local-variable array of whatever stack frame is on top of the engine's script
      /// object stack; it is only correct while the frame pushed by ValueFromScript is that top
      /// object.
      /// </summary>
      private object[] FrameLocals() {
         return ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
      }
      
      /// <summary>
      /// Copies the C# locals into the JScript frame so the nested helper functions, which read the
      /// parent frame by slot index, see current values. Slot layout matches the JSLocalField list
      /// in ValueFromScript: 0 client, 1 sender, 2 data, 3 to 11 the nine functions, 12 session, 13
      /// arguments, 14 return value.
      /// </summary>
      private void StoreFrame(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, ScriptFunction[] functions, object session, object arguments, object returnValue) {
         object[] locals = this.FrameLocals();
         locals[0] = edvClient;
         locals[1] = edvSender;
         locals[2] = edvJSData;
         // Writes functions into consecutive slots from 3; with the nine functions built in
         // ValueFromScript this fills slots 3 to 11 exactly, while a longer array would run into
         // the session, arguments and return slots written next.
         for (int i = 0; i < functions.Length; i++)
            locals[3 + i] = functions[i];
         locals[12] = session;
         locals[13] = arguments;
         locals[14] = returnValue;
      }
      
      /// <summary>
      /// Reverse of StoreFrame for every slot except the functions, since a helper may write client
      /// and data back into slots 0 and 2 and those changes must reach the C# locals.
      /// </summary>
      private void LoadFrame(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object returnValue) {
         object[] locals = this.FrameLocals();
         // Casts assume the slots still hold the declared types; a script that put another type
         // there would make these casts throw InvalidCastException.
         edvClient = (EDV.EDVServer.Client)locals[0];
         edvSender = (EDV.EDVServer.Variable)locals[1];
         edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
         session = locals[12];
         arguments = locals[13];
         returnValue = locals[14];
      }
      
      /// <summary>
      /// HasStackFrame tells the JScript runtime this method pushes its own StackFrame, which
      /// PushStackFrameForMethod does below and the finally block pops.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
      public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
         // Stays null on every path except the dev-system early exit, which sets it to false.
         object returnValue = null;
         // Declares the 15 frame slots by name and type; their indices are the ones StoreFrame,
         // LoadFrame and the Nested* methods use, so reordering here means updating all of them.
         StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
               new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
               new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
               new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
               new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
               new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
               new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
               new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
               new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
               new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
               new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
               new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
               new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
               new JSLocalField("session", typeof(object).TypeHandle, 12),
               new JSLocalField("arguments", typeof(object).TypeHandle, 13),
               new JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((INeedEngine)(this)).GetEngine());
         // Everything after the push runs inside try so the finally can pop the frame even when a
         // late-bound member is missing or a coercion throws.
         try {
            // Declares the script function edvcodelinked backed by NestedEdvcodelinked; the last
            // string is the JScript text kept as its source.
            ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING).TypeHandle, "edvcodelinked", "NestedEdvcodelinked", new string[] {
                  "pvarlink",
                  "psubvar"}, new JSLocalField[] {
                  new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                  new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                  new JSLocalField("return value", typeof(object).TypeHandle, 2),
                  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServ" +
               "er.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, " +
               "edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
            // Declares edvar backed by NestedEdvar: with a sender it indexes that variable by
            // name, otherwise it looks the name up through edvServer.edvar.
            ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING).TypeHandle, "edvar", "NestedEdvar", new string[] {
                  "varName",
                  "edvSender"}, new JSLocalField[] {
                  new JSLocalField("varName", typeof(string).TypeHandle, 0),
                  new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                  new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif" +
               " (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
               "vClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
            // Declares edvarlinked backed by NestedEdvarlinked: it reads one variable's value as a
            // name and returns the variable with that name.
            ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING).TypeHandle, "edvarlinked", "NestedEdvarlinked", new string[] {
                  "varLinkName"}, new JSLocalField[] {
                  new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                  new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(ed" +
               "vServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
            // Declares edvarvalue backed by NestedEdvarvalue, returning the named variable's Value
            // directly.
            ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING).TypeHandle, "edvarvalue", "NestedEdvarvalue", new string[] {
                  "varName"}, new JSLocalField[] {
                  new JSLocalField("varName", typeof(string).TypeHandle, 0),
                  new JSLocalField("return value", typeof(object).TypeHandle, 1),
                  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient," +
               " edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
            // Declares edvarvalueserialized backed by NestedEdvarvalueserialized; it returns null
            // instead of an array-typed serialized value.
            ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING).TypeHandle, "edvarvalueserialized", "NestedEdvarvalueserialized", new string[] {
                  "varName"}, new JSLocalField[] {
                  new JSLocalField("varName", typeof(string).TypeHandle, 0),
                  new JSLocalField("value", typeof(object).TypeHandle, 1),
                  new JSLocalField("return value", typeof(object).TypeHandle, 2),
                  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varNa" +
               "me, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn" +
               " null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
            // Declares edvarname backed by NestedEdvarname, returning the Name of the resolved
            // variable.
            ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING).TypeHandle, "edvarname", "NestedEdvarname", new string[] {
                  "varName",
                  "edvSender"}, new JSLocalField[] {
                  new JSLocalField("varName", typeof(string).TypeHandle, 0),
                  new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                  new JSLocalField("return value", typeof(string).TypeHandle, 2),
                  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif" +
               " (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varNam" +
               "e, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
            // Declares edvnew backed by NestedEdvnew; its local list has no edvJSData slot, so it
            // only uses the client from the parent frame.
            ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING).TypeHandle, "edvnew", "NestedEdvnew", new string[] {
                  "source",
                  "newName"}, new JSLocalField[] {
                  new JSLocalField("source", typeof(object).TypeHandle, 0),
                  new JSLocalField("newName", typeof(string).TypeHandle, 1),
                  new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Var" +
               "iable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t" +
               "\t\t}", null, ((INeedEngine)(this)).GetEngine());
            // Declares edvcode backed by NestedEdvcode; passing args replaces the current
            // EDVJSData with a new one built from them.
            ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING).TypeHandle, "edvcode", "NestedEdvcode", new string[] {
                  "pvar",
                  "args"}, new JSLocalField[] {
                  new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                  new JSLocalField("args", typeof(object).TypeHandle, 1),
                  new JSLocalField("return value", typeof(object).TypeHandle, 2),
                  new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvCli" +
               "ent, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
            // Declares edvDebugPause backed by NestedEdvDebugPause; it is the only helper declared
            // with the first flag true and with its own locals beyond parameters, matching the
            // HasStackFrame attribute on its method.
            ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ENABLED_ONCHANGING).TypeHandle, "edvDebugPause", "NestedEdvDebugPause", new string[] {
                  "line",
                  "localValues",
                  "thisObject"}, new JSLocalField[] {
                  new JSLocalField("line", typeof(int).TypeHandle, 0),
                  new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                  new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                  new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                  new JSLocalField("msg:725", typeof(object).TypeHandle, 4),
                  new JSLocalField("return value", typeof(object).TypeHandle, 5),
                  new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
               "\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : " +
               "edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : t" +
               "hisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (" +
               "msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
            // Order matters: StoreFrame puts element i in slot 3 + i, so this sequence must match
            // slots 3 to 11 of the frame declaration.
            ScriptFunction[] functions = new ScriptFunction[] {
               edvcodelinked,
               edvar,
               edvarlinked,
               edvarvalue,
               edvarvalueserialized,
               edvarname,
               edvnew,
               edvcode,
               edvDebugPause};
            VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            object session;
            object arguments;
            // One LateBinding per member access in the script, each bound to a name; a binding's
            // obj is set just before use, so each one resolves the member on whatever object the
            // previous step produced.
            LateBinding Changing01 = new LateBinding("Changing");
            LateBinding Veldetec02 = new LateBinding("Veldetec");
            LateBinding Value03 = new LateBinding("Value");
            LateBinding Veldetec04 = new LateBinding("Veldetec");
            LateBinding System05 = new LateBinding("System");
            LateBinding IsDev06 = new LateBinding("IsDev");
            LateBinding Value07 = new LateBinding("Value");
            LateBinding Veldetec08 = new LateBinding("Veldetec");
            LateBinding System09 = new LateBinding("System");
            LateBinding edvAppli10 = new LateBinding("edvAppli");
            LateBinding Value011 = new LateBinding("Value");
            LateBinding Veldetec012 = new LateBinding("Veldetec");
            LateBinding Synchro013 = new LateBinding("Synchro");
            LateBinding Export014 = new LateBinding("Export");
            LateBinding edvar015 = new LateBinding("edvar");
            LateBinding Value016 = new LateBinding("Value");
            LateBinding Veldetec017 = new LateBinding("Veldetec");
            LateBinding Synchro018 = new LateBinding("Synchro");
            LateBinding Export019 = new LateBinding("Export");
            LateBinding LastTime020 = new LateBinding("LastTime");
            LateBinding Value021 = new LateBinding("Value");
            LateBinding AddMinutes022 = new LateBinding("AddMinutes");
            LateBinding Veldetec023 = new LateBinding("Veldetec");
            LateBinding Synchro024 = new LateBinding("Synchro");
            LateBinding Export025 = new LateBinding("Export");
            LateBinding LastTime026 = new LateBinding("LastTime");
            LateBinding Value027 = new LateBinding("Value");
            LateBinding Veldetec028 = new LateBinding("Veldetec");
            LateBinding Synchro029 = new LateBinding("Synchro");
            LateBinding Export030 = new LateBinding("Export");
            LateBinding edvar031 = new LateBinding("edvar");
            LateBinding Value032 = new LateBinding("Value");
            LateBinding Veldetec033 = new LateBinding("Veldetec");
            LateBinding Synchro034 = new LateBinding("Synchro");
            LateBinding Import035 = new LateBinding("Import");
            LateBinding edvar036 = new LateBinding("edvar");
            LateBinding Value037 = new LateBinding("Value");
            LateBinding Veldetec038 = new LateBinding("Veldetec");
            LateBinding Synchro039 = new LateBinding("Synchro");
            LateBinding Import040 = new LateBinding("Import");
            LateBinding LastTime041 = new LateBinding("LastTime");
            LateBinding Value042 = new LateBinding("Value");
            LateBinding AddMinutes043 = new LateBinding("AddMinutes");
            LateBinding Veldetec044 = new LateBinding("Veldetec");
            LateBinding Synchro045 = new LateBinding("Synchro");
            LateBinding Import046 = new LateBinding("Import");
            LateBinding LastTime047 = new LateBinding("LastTime");
            LateBinding Value048 = new LateBinding("Value");
            LateBinding Veldetec049 = new LateBinding("Veldetec");
            LateBinding Synchro050 = new LateBinding("Synchro");
            LateBinding Import051 = new LateBinding("Import");
            LateBinding edvar052 = new LateBinding("edvar");
            LateBinding Value053 = new LateBinding("Value");
            // session is the client's jsObject, or null when edvClient is null; it fills slot 12
            // so script code sees it as session.
            session = !Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
            // arguments is edvJSData.Arguments, or null when there is no call data; it fills slot
            // 13.
            arguments = !Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
            // The frame must be current before the first script function call, because NestedEdvar
            // reads slots 0 and 2 from it.
            this.StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
            // Calls edvar with only a name, so the sender parameter is absent and NestedEdvar
            // resolves the name through edvServer.edvar using the frame's client and data.
            object enabledVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvar, new object[] {
               ".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED"}, false, false, engine);
            // Reloads the locals because the helper writes slots 0 and 2 back to the parent frame.
            this.LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
            Changing01.obj = Convert.ToObject(enabledVariable, engine);
            // Nothing runs unless the ENABLED variable reports Changing and edv.Veldetec is truthy.
            // A missing member throws from GetNonMissingValue rather than reading as false.
            if (Convert.ToBoolean(Changing01.GetNonMissingValue(), true)) {
               // edv is a static on JSCVariable; its Veldetec member must be truthy, which gates
               // the whole handler on that object existing.
               Veldetec02.obj = Convert.ToObject((object)JSCVariable.edv, engine);
               if (Convert.ToBoolean(Veldetec02.GetNonMissingValue(), true)) {
                  this.StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
                  // Resolves the RUN variable the same way as ENABLED above.
                  object runVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvar, new object[] {
                     ".{VELDETEC}.SYNCHRO.AUTOMATE.RUN"}, false, false, engine);
                  this.LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                  Value03.obj = Convert.ToObject(runVariable, engine);
                  // RUN takes the sender's new value whether it is being turned on or off, and
                  // this happens before any of the checks below, so even the dev-system exit
                  // leaves RUN already written.
                  Value03.SetValue((object)(edvSender.Value));
                  // JScript truthiness of the new value: false, 0, empty string, null and
                  // undefined skip all the on-switch checks.
                  if (Convert.ToBoolean((object)(edvSender.Value), true)) {
                     Veldetec04.obj = Convert.ToObject((object)JSCVariable.edv, engine);
                     System05.obj = Convert.ToObject(Veldetec04.GetNonMissingValue(), engine);
                     IsDev06.obj = Convert.ToObject(System05.GetNonMissingValue(), engine);
                     Value07.obj = Convert.ToObject(IsDev06.GetNonMissingValue(), engine);
                     // Only dev systems, where edv.Veldetec.System.IsDev.Value is truthy, test the
                     // OnLoad.Done flag.
                     if (Convert.ToBoolean(Value07.GetNonMissingValue(), true)) {
                        this.StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
                        Veldetec08.obj = Convert.ToObject((object)JSCVariable.edv, engine);
                        System09.obj = Convert.ToObject(Veldetec08.GetNonMissingValue(), engine);
                        edvAppli10.obj = Convert.ToObject(System09.GetNonMissingValue(), engine);
                        // Indexes the edvAppli collection with the key "OnLoad.Done"; the third
                        // argument true makes this an indexer access rather than a method call.
                        object onLoadDone = edvAppli10.Call(new object[] {
                                 "OnLoad.Done"}, false, true, engine);
                        this.LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                        Value011.obj = Convert.ToObject(onLoadDone, engine);
                        // While the application has not finished loading, the handler stops here:
                        // the sender is forced back to false and the Export and Import checks
                        // below are not reached.
                        if (!Convert.ToBoolean(Value011.GetNonMissingValue(), true)) {
                           edvSender.Value = (object)false;
                           returnValue = (object)false;
                           // The frame is stored again before the early return so slot 14 holds
                           // the false being returned.
                           this.StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
                           return returnValue;
                        }
                     }
                     // Export check: the path edv.Veldetec.Synchro.Export.edvar.Value is read as a
                     // flag, and only a truthy flag leads to the time test.
                     Veldetec012.obj = Convert.ToObject((object)JSCVariable.edv, engine);
                     Synchro013.obj = Convert.ToObject(Veldetec012.GetNonMissingValue(), engine);
                     Export014.obj = Convert.ToObject(Synchro013.GetNonMissingValue(), engine);
                     edvar015.obj = Convert.ToObject(Export014.GetNonMissingValue(), engine);
                     Value016.obj = Convert.ToObject(edvar015.GetNonMissingValue(), engine);
                     if (Convert.ToBoolean(Value016.GetNonMissingValue(), true)) {
                        this.StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
                        Veldetec017.obj = Convert.ToObject((object)JSCVariable.edv, engine);
                        Synchro018.obj = Convert.ToObject(Veldetec017.GetNonMissingValue(), engine);
                        Export019.obj = Convert.ToObject(Synchro018.GetNonMissingValue(), engine);
                        LastTime020.obj = Convert.ToObject(Export019.GetNonMissingValue(), engine);
                        Value021.obj = Convert.ToObject(LastTime020.GetNonMissingValue(), engine);
                        AddMinutes022.obj = Convert.ToObject(Value021.GetNonMissingValue(), engine);
                        // Calls AddMinutes(1) on Export.LastTime.Value and coerces the result to
                        // DateTime; a LastTime that is not a date makes this late-bound call or
                        // coercion throw, leaving through the finally.
                        System.DateTime pdate01 = ((System.DateTime)(Convert.Coerce2(AddMinutes022.Call(new object[] {
                                      (object)1}, false, false, engine), System.TypeCode.DateTime, false)));
                        this.LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                        // Stale test, local time: LastTime 10:00:00 gives 10:01:00, so at 10:01:30
                        // the flag counts as stuck and is cleared, while at 10:00:45 nothing
                        // happens.
                        if (pdate01 < System.DateTime.Now) {
                           string message01 = "Synchro.Enabled = true : Export est bloqué sur True depuis ";
                           this.StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
                           // Now is captured before LastTime is read again, and it is a separate
                           // reading from the one used in the comparison above.
                           System.DateTime now01 = System.DateTime.Now;
                           Veldetec023.obj = Convert.ToObject((object)JSCVariable.edv, engine);
                           Synchro024.obj = Convert.ToObject(Veldetec023.GetNonMissingValue(), engine);
                           Export025.obj = Convert.ToObject(Synchro024.GetNonMissingValue(), engine);
                           LastTime026.obj = Convert.ToObject(Export025.GetNonMissingValue(), engine);
                           Value027.obj = Convert.ToObject(LastTime026.GetNonMissingValue(), engine);
                           // Re-reads LastTime without the added minute, so the reported delay
                           // runs from LastTime itself: 10:00:00 to 10:01:30 gives a span printed
                           // as 00:01:30, plus any fractional seconds.
                           System.DateTime lastTime01 = (System.DateTime)Convert.Coerce2(Value027.GetNonMissingValue(), System.TypeCode.DateTime, true);
                           this.LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                           System.TimeSpan value01 = now01.Subtract(lastTime01);
                           string value02 = value01.ToString();
                           // The message is the fixed text followed by TimeSpan.ToString of the
                           // elapsed time.
                           edvServer.Error = message01 + value02;
                           Veldetec028.obj = Convert.ToObject((object)JSCVariable.edv, engine);
                           Synchro029.obj = Convert.ToObject(Veldetec028.GetNonMissingValue(), engine);
                           Export030.obj = Convert.ToObject(Synchro029.GetNonMissingValue(), engine);
                           edvar031.obj = Convert.ToObject(Export030.GetNonMissingValue(), engine);
                           Value032.obj = Convert.ToObject(edvar031.GetNonMissingValue(), engine);
                           // Clears the Export flag so a later switch-on does not find it still
                           // set.
                           Value032.SetValue((object)(false));
                        }
                     }
                     // Import check runs whether or not the Export branch ran, and mirrors it path
                     // for path under Synchro.Import.
                     Veldetec033.obj = Convert.ToObject((object)JSCVariable.edv, engine);
                     Synchro034.obj = Convert.ToObject(Veldetec033.GetNonMissingValue(), engine);
                     Import035.obj = Convert.ToObject(Synchro034.GetNonMissingValue(), engine);
                     edvar036.obj = Convert.ToObject(Import035.GetNonMissingValue(), engine);
                     Value037.obj = Convert.ToObject(edvar036.GetNonMissingValue(), engine);
                     if (Convert.ToBoolean(Value037.GetNonMissingValue(), true)) {
                        this.StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
                        Veldetec038.obj = Convert.ToObject((object)JSCVariable.edv, engine);
                        Synchro039.obj = Convert.ToObject(Veldetec038.GetNonMissingValue(), engine);
                        Import040.obj = Convert.ToObject(Synchro039.GetNonMissingValue(), engine);
                        LastTime041.obj = Convert.ToObject(Import040.GetNonMissingValue(), engine);
                        Value042.obj = Convert.ToObject(LastTime041.GetNonMissingValue(), engine);
                        AddMinutes043.obj = Convert.ToObject(Value042.GetNonMissingValue(), engine);
                        // Same AddMinutes(1) computation as for Export, on Import.LastTime.Value.
                        System.DateTime pdate02 = ((System.DateTime)(Convert.Coerce2(AddMinutes043.Call(new object[] {
                                      (object)1}, false, false, engine), System.TypeCode.DateTime, false)));
                        this.LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                        // Same one-minute threshold as Export, measured against a fresh
                        // DateTime.Now.
                        if (pdate02 < System.DateTime.Now) {
                           string message02 = "Synchro.Enabled = true : Import est bloqué sur True depuis ";
                           this.StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
                           System.DateTime now02 = System.DateTime.Now;
                           Veldetec044.obj = Convert.ToObject((object)JSCVariable.edv, engine);
                           Synchro045.obj = Convert.ToObject(Veldetec044.GetNonMissingValue(), engine);
                           Import046.obj = Convert.ToObject(Synchro045.GetNonMissingValue(), engine);
                           LastTime047.obj = Convert.ToObject(Import046.GetNonMissingValue(), engine);
                           Value048.obj = Convert.ToObject(LastTime047.GetNonMissingValue(), engine);
                           System.DateTime lastTime02 = (System.DateTime)Convert.Coerce2(Value048.GetNonMissingValue(), System.TypeCode.DateTime, true);
                           this.LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref returnValue);
                           System.TimeSpan value03 = now02.Subtract(lastTime02);
                           string value04 = value03.ToString();
                           // When both flags are stuck, Error is assigned twice in one run, with
                           // the Import message last.
                           edvServer.Error = message02 + value04;
                           Veldetec049.obj = Convert.ToObject((object)JSCVariable.edv, engine);
                           Synchro050.obj = Convert.ToObject(Veldetec049.GetNonMissingValue(), engine);
                           Import051.obj = Convert.ToObject(Synchro050.GetNonMissingValue(), engine);
                           edvar052.obj = Convert.ToObject(Import051.GetNonMissingValue(), engine);
                           Value053.obj = Convert.ToObject(edvar052.GetNonMissingValue(), engine);
                           // Clears the Import flag.
                           Value053.SetValue((object)(false));
                        }
                     }
                  }
               }
            }
            // Final store leaves the frame holding the last locals and return value before the
            // finally pops it.
            this.StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
         } finally {
            ((INeedEngine)(this)).GetEngine().PopScriptObject();
         }
         // Null for every path except the dev exit, which returns from inside the try with false.
         return returnValue;
      }
      
      /// <summary>
      /// Backs the script function edvcodelinked: it reads the value of the variable named
      /// pvarlink, turns it into text, appends psubvar and runs edvcode on that name. For example,
      /// a pvarlink variable whose value is ".A" and a psubvar of ".B" run the code of ".A.B".
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object NestedEdvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
         // The caller's frame is the parent of the top script object; slots 0 and 2 there are the
         // edvClient and edvJSData stored by ValueFromScript.
         ScriptObject interim01 = (v).ScriptObjectStackTop().GetParent();
         object[] interim02 = ((StackFrame)(interim01)).localVars;
         object return01;
         Client edvClient = (Client)((interim02)[0]);
         EDVJSData edvJSData = (EDVJSData)((interim02)[2]);
         interim01.GetParent();
         LateBinding ToString01 = new LateBinding("ToString");
         // ToString is called late-bound on the value, so a null Value fails here rather than
         // producing a name.
         ToString01.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
         return01 = (edvServer.edvcode(Convert.ToString(ToString01.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData));
         ScriptObject interim03 = (v).ScriptObjectStackTop().GetParent();
         // Writes client and data back to the parent frame; ValueFromScript reloads them with
         // LoadFrame after the call.
         object[] interim04 = ((StackFrame)(interim03)).localVars;
         (interim04)[0] = edvClient;
         (interim04)[2] = edvJSData;
         interim03.GetParent();
         return return01;
      }
      
      /// <summary>
      /// Backs the script function edvar: a non-null sender is indexed by varName, otherwise the
      /// name is looked up through edvServer.edvar with the frame's client and data.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable NestedEdvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
         ScriptObject interim01 = (v).ScriptObjectStackTop().GetParent();
         object[] interim02 = ((StackFrame)(interim01)).localVars;
         EDV.EDVInterfaces.IVariable return01;
         Client edvClient = (Client)((interim02)[0]);
         EDVJSData edvJSData = (EDVJSData)((interim02)[2]);
         interim01.GetParent();
         // A sender passed from script takes precedence; the frame's client and data are then read
         // but not used for the lookup.
         if ((!(object.Equals(edvSender, (object)(null))))) {
            return01 = edvSender[varName];
         } else {
            return01 = edvServer.edvar(varName, edvClient, edvJSData);
         }
         ScriptObject interim03 = (v).ScriptObjectStackTop().GetParent();
         object[] interim04 = ((StackFrame)(interim03)).localVars;
         (interim04)[0] = edvClient;
         (interim04)[2] = edvJSData;
         interim03.GetParent();
         return return01;
      }
      
      /// <summary>
      /// Backs edvarlinked: the Value of variable varLinkName is converted to a string and used as
      /// the name of the variable returned, so a link variable whose value is ".X" yields the
      /// variable ".X".
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable NestedEdvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
         ScriptObject interim01 = (v).ScriptObjectStackTop().GetParent();
         object[] interim02 = ((StackFrame)(interim01)).localVars;
         EDV.EDVInterfaces.IVariable return01;
         Client edvClient = (Client)((interim02)[0]);
         EDVJSData edvJSData = (EDVJSData)((interim02)[2]);
         interim01.GetParent();
         LateBinding ToString01 = new LateBinding("ToString");
         ToString01.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
         // The ToString result goes through JScript string conversion before being passed as the
         // lookup name.
         return01 = edvServer.edvar(Convert.ToString(ToString01.Call(new object[0], false, false, v), true), edvClient, edvJSData);
         ScriptObject interim03 = (v).ScriptObjectStackTop().GetParent();
         object[] interim04 = ((StackFrame)(interim03)).localVars;
         (interim04)[0] = edvClient;
         (interim04)[2] = edvJSData;
         interim03.GetParent();
         return return01;
      }
      
      /// <summary>
      /// Backs edvarvalue, returning the Value of the variable found through edvServer.edvar with
      /// the frame's client and data.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object NestedEdvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
         ScriptObject interim01 = (v).ScriptObjectStackTop().GetParent();
         object[] interim02 = ((StackFrame)(interim01)).localVars;
         object return01;
         Client edvClient = (Client)((interim02)[0]);
         EDVJSData edvJSData = (EDVJSData)((interim02)[2]);
         interim01.GetParent();
         return01 = (edvServer.edvar(varName, edvClient, edvJSData).Value);
         ScriptObject interim03 = (v).ScriptObjectStackTop().GetParent();
         object[] interim04 = ((StackFrame)(interim03)).localVars;
         (interim04)[0] = edvClient;
         (interim04)[2] = edvJSData;
         interim03.GetParent();
         return return01;
      }
      
      /// <summary>
      /// Backs edvarvalueserialized: it returns ValueSerialized of the named variable, except that
      /// an array-typed value is replaced by DBNull.Value, JScript's null.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object NestedEdvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
         ScriptObject interim01 = (v).ScriptObjectStackTop().GetParent();
         object[] interim02 = ((StackFrame)(interim01)).localVars;
         object value01;
         object return01;
         Client edvClient = (Client)((interim02)[0]);
         EDVJSData edvJSData = (EDVJSData)((interim02)[2]);
         interim01.GetParent();
         LateBinding GetType01 = new LateBinding("GetType");
         LateBinding IsArray02 = new LateBinding("IsArray");
         value01 = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
         // IsArray03 and IsArray04 are the same LateBinding object as IsArray02, so setting obj
         // through one and reading through the other reads the IsArray property of the value's
         // Type.
         LateBinding IsArray03 = IsArray02;
         LateBinding IsArray04 = IsArray02;
         GetType01.obj = Convert.ToObject(value01, v);
         // GetType is called late-bound on the value, so a null ValueSerialized fails here before
         // the array test.
         IsArray04.obj = Convert.ToObject(GetType01.Call(new object[0], false, false, v), v);
         if (Convert.ToBoolean(IsArray03.GetNonMissingValue(), true))
            return01 = System.DBNull.Value;
         else
            return01 = value01;
         ScriptObject interim03 = (v).ScriptObjectStackTop().GetParent();
         object[] interim04 = ((StackFrame)(interim03)).localVars;
         (interim04)[0] = edvClient;
         (interim04)[2] = edvJSData;
         interim03.GetParent();
         return return01;
      }
      
      /// <summary>
      /// Backs edvarname, returning the Name of the variable resolved the same way as NestedEdvar:
      /// through the sender when given, otherwise through edvServer.edvar.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static string NestedEdvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
         ScriptObject interim01 = (v).ScriptObjectStackTop().GetParent();
         object[] interim02 = ((StackFrame)(interim01)).localVars;
         string return01;
         Client edvClient = (Client)((interim02)[0]);
         EDVJSData edvJSData = (EDVJSData)((interim02)[2]);
         interim01.GetParent();
         if ((!(object.Equals(edvSender, (object)(null))))) {
            // Name is cast to string; a non-string Name would throw here.
            return01 = (string)(edvSender[varName].Name);
         } else {
            return01 = (string)(edvServer.edvar(varName, edvClient, edvJSData).Name);
         }
         ScriptObject interim03 = (v).ScriptObjectStackTop().GetParent();
         object[] interim04 = ((StackFrame)(interim03)).localVars;
         (interim04)[0] = edvClient;
         (interim04)[2] = edvJSData;
         interim03.GetParent();
         return return01;
      }
      
      /// <summary>
      /// Backs edvnew: it builds a variable from source with Variable.FromModel and, when newName
      /// is given, returns a clone of it under that name made by the frame's client.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable NestedEdvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
         ScriptObject interim01 = (v).ScriptObjectStackTop().GetParent();
         EDV.EDVInterfaces.IVariable return01;
         // Only slot 0 is read, matching the script function's locals, which have no edvJSData.
         Client edvClient = (Client)(((StackFrame)(interim01)).localVars[0]);
         interim01.GetParent();
         // A missing or null newName returns the model-built variable itself without cloning.
         if (((object)(newName) == null)) {
            return01 = EDV.EDVServer.Variable.FromModel(source);
         } else {
            return01 = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
         }
         ScriptObject interim02 = (v).ScriptObjectStackTop().GetParent();
         ((((StackFrame)(interim02)).localVars)[0]) = edvClient;
         interim02.GetParent();
         return return01;
      }
      
      /// <summary>
      /// Backs edvcode: it runs edvServer.edvcode on pvar with the frame's client; non-null args
      /// are wrapped in a new EDVJSData, otherwise the caller's edvJSData is passed on.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
      public static object NestedEdvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
         ScriptObject interim01 = (v).ScriptObjectStackTop().GetParent();
         object[] interim02 = ((StackFrame)(interim01)).localVars;
         object return01;
         Client edvClient = (Client)((interim02)[0]);
         EDVJSData edvJSData = (EDVJSData)((interim02)[2]);
         interim01.GetParent();
         return01 = (edvServer.edvcode(pvar, edvClient, ((object)(args) != null) ? new EDVJSData(args) : edvJSData));
         ScriptObject interim03 = (v).ScriptObjectStackTop().GetParent();
         object[] interim04 = ((StackFrame)(interim03)).localVars;
         (interim04)[0] = edvClient;
         (interim04)[2] = edvJSData;
         interim03.GetParent();
         return return01;
      }
      
      /// <summary>
      /// Backs edvDebugPause: it repeatedly hands the debug id, line, local values and this-object
      /// to EDVDebug.Pause and evaluates each string it returns, until Pause returns null. Each
      /// evaluation result, or an "Error : " message, becomes the localValues shown on the next
      /// pause.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
      public static void NestedEdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
         object message = null;
         object returnValue = null;
         ScriptObject interim01 = (v).ScriptObjectStackTop().GetParent();
         string toEval01;
         // Only edvJSData is taken from the caller's frame; its edvDebugId identifies the session
         // passed to Pause.
         EDVJSData edvJSData = (EDVJSData)((((StackFrame)(interim01)).localVars)[2]);
         interim01.GetParent();
         // A null edvJSData sends debug id 0, and a null or undefined thisObject is replaced by
         // the method's own this.
         while (((toEval01 = EDVDebug.Pause((!Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value)) ? ((long)(edvJSData.edvDebugId)) : 0L, line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, (object)System.DBNull.Value))) ? thisObject : @this)) != null)) {
            try {
               // Before evaluating, the current edvJSData is written to the parent frame and all
               // seven locals to this method's own frame, so the evaluated text can read them by
               // name.
               ScriptObject interim04 = (v).ScriptObjectStackTop().GetParent();
               ((((StackFrame)(interim04)).localVars)[2]) = edvJSData;
               interim04.GetParent();
               object[] interim05 = ((StackFrame)(v).ScriptObjectStackTop()).localVars;
               (interim05)[0] = line;
               (interim05)[1] = localValues;
               (interim05)[2] = thisObject;
               (interim05)[3] = toEval01;
               (interim05)[4] = message;
               (interim05)[5] = returnValue;
               (interim05)[6] = edvJSData;
               // Evaluates the debugger's text in the engine's current scope, which is this
               // method's stack frame.
               object local01 = Eval.JScriptEvaluate(toEval01, v);
               ScriptObject interim06 = (v).ScriptObjectStackTop().GetParent();
               // Reads edvJSData and every local back after the evaluation because the evaluated
               // text may have assigned any of them.
               edvJSData = (EDVJSData)((((StackFrame)(interim06)).localVars[2]));
               interim06.GetParent();
               object[] interim07 = ((StackFrame)(v).ScriptObjectStackTop()).localVars;
               line = ((int)(Convert.Coerce2(((interim07)[0]), System.TypeCode.Int32, false)));
               localValues = ((interim07)[1]);
               thisObject = ((interim07)[2]);
               toEval01 = Convert.ToString(((interim07)[3]), true);
               message = ((interim07)[4]);
               returnValue = ((interim07)[5]);
               edvJSData = (EDVJSData)((interim07)[6]);
               // The evaluation result replaces localValues, overriding whatever the read-back
               // just gave it, so the next Pause shows that result.
               localValues = local01;
            } catch (System.Exception interim08) {
               // Any exception is turned into its JScript value and shown as "Error : " plus its
               // text, and the loop goes on to the next pause instead of ending.
               message = Try.JScriptExceptionValue(interim08, v);
               localValues = "Error : " + Convert.ToString(message, true);
            }
         }
         // After the loop ends, edvJSData is written back to the caller's frame and the final
         // locals to this frame, matching what the other helpers do before returning.
         ScriptObject interim09 = (v).ScriptObjectStackTop().GetParent();
         ((((StackFrame)(interim09)).localVars[2])) = edvJSData;
         interim09.GetParent();
         object[] interim10 = ((StackFrame)(v).ScriptObjectStackTop()).localVars;
         (interim10)[0] = line;
         (interim10)[1] = localValues;
         (interim10)[2] = thisObject;
         (interim10)[3] = toEval01;
         (interim10)[4] = message;
         (interim10)[5] = returnValue;
         (interim10)[6] = edvJSData;
      }
   }
}
