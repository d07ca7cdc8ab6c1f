/*
 * Removes a directory over FTP by driving a group of shared server variables when the REMOVEDIR
 * variable reports that it is changing. ValueFromScript builds a JScript stack frame whose slots
 * hold the caller's client, sender and data, nine helper functions and four script locals, then
 * runs the handler body. The body looks up every variable through the helper in slot 4. It first
 * writes METHOD, DISTANTPATH and RUN to issue a LIST on the target path, and only when STATUS then
 * reads "Ok" writes them again to issue an RMD. Most helpers read the client and data from slots 0
 * and 2 of the enclosing frame and write them back before returning, so that slot layout must stay
 * fixed.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
   /// <summary>
   /// Script-backed handler object for one server variable. The constructor links it to that
   /// variable, and ValueFromScript runs the handler each time it is invoked with a client, sender
   /// and data context.
   /// </summary>
   [Serializable()]
   public class __VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING: EDV.EDVServer.EDVJSC.JSCVariable
   {
      /// <summary>
      /// JScript text of the handler, which ValueFromScript follows statement by statement. Worked
      /// case: if REMOVEDIR.PATH holds "/data/old", the LIST request targets "/data/old/." and the
      /// later RMD request targets "/data/old". The RMD step runs only if STATUS equals "Ok" after
      /// the first run, and RUN.Asynchron is put back to its saved value at the end.
      /// </summary>
      public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.FTP.REMOVEDIR\").Changing)\r\n{\r\n\tvar lAsync = edvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Asynchron;\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Asynchron = false;\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.METHOD\").Value = \"LIST\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.REMOVEDIR.PATH\").Value + \"/.\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Value=true;\r\n\tif (edvar(\".{VELDETEC}.GLOBAL.FTP.STATUS\").Value == \"Ok\")\r\n\t{\tedvar(\".{VELDETEC}.GLOBAL.FTP.METHOD\").Value = \"RMD\";\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.REMOVEDIR.PATH\").Value;\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Value=true;\r\n\t}\t\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Asynchron=lAsync;\r\n}\r\n";
      public const double _edvjsc_time = 1.83318670166799782E+21;
      public static int _edvjsc_line = 6309;
      /// <summary>
      /// Stores v in the inherited me field, then gives the variable a reference back to this
      /// handler through jscObject.
      /// </summary>
      public __VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
      {
         // The assignment to me happens inside the test, so me is set even when v is JScript-null
         // and the early return skips the back-link.
         if(Microsoft.JScript.Equality.JScriptEquals((Object)(this.me = v), System.DBNull.Value))
            return;
         // After this line the variable holds this handler as its script object, and the cast to
         // JSCVariable matches the base class.
         this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
      }//.ctor
      /// <summary>
      /// Entry point of the handler. It returns slot 15, the script's return value, which the body
      /// never writes. Nothing is written to any variable unless REMOVEDIR.Changing converts to
      /// true.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
      public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
      {
         // The engine comes from the INeedEngine side of this object. It is needed to push the
         // frame and to run every late-bound call below.
         Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
         // Slot layout: 0 client, 1 sender, 2 data, 3 to 11 helper functions, 12 session, 13
         // arguments, 14 lAsync, 15 return value. The helpers below read slots 0 and 2 by index,
         // so reordering this list would make them cast the wrong objects.
         Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lAsync", typeof(System.Object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 15)}, engine);
         // The frame pushed on the line above is now the stack top. Every local below is read and
         // written through its localVars array.
         Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
         // The finally block pops the pushed frame even when a lookup, conversion or FTP run
         // throws, so the engine stack never keeps this frame on top.
         try{
            // Slots 0 and 2 must be filled before any helper runs, because each helper fetches the
            // client and data from these positions.
            stackFrame.localVars[(int)0] = (EDV.EDVServer.Client)edvClient;
            stackFrame.localVars[(int)1] = (EDV.EDVServer.Variable)edvSender;
            stackFrame.localVars[(int)2] = (EDV.EDVServer.EDVJSData)edvJSData;
            // Slot 3 becomes the script function edvcodelinked. Its body is the static
            // EdvCodeLinked method on this class, and the string argument is its script text.
            stackFrame.localVars[(int)3] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] { "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
         new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
            , false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            // Slot 4 holds edvar, backed by EdvVar. It is the only helper the handler body calls,
            // once for each variable it touches.
            stackFrame.localVars[(int)4] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING).TypeHandle, "edvar", "EdvVar", new System.String[] { "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
         new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
            , false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            // Slot 5 holds edvarlinked, backed by EdvVarLinked, which looks up a variable whose
            // name is stored in another variable.
            stackFrame.localVars[(int)5] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[] { "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
         new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
            , false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            // Slot 6 holds edvarvalue, backed by EdvVarValue, which returns only the Value of the
            // named variable.
            stackFrame.localVars[(int)6] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[] { "varName"}, new Microsoft.JScript.JSLocalField[] {
         new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
            , false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
            // Slot 7 holds edvarvalueserialized, backed by EdvVarValueSerialized, which declares
            // an extra local named value.
            stackFrame.localVars[(int)7] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] { "varName"}, new Microsoft.JScript.JSLocalField[] {
         new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
            , false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
            // Slot 8 holds edvarname, backed by EdvVarName, which resolves a variable and returns
            // its Name.
            stackFrame.localVars[(int)8] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new System.String[] { "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
         new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
            , false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
            // Slot 9 holds edvnew, backed by EdvNew. Its locals list has no edvJSData entry,
            // because that helper only needs the client.
            stackFrame.localVars[(int)9] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new System.String[] { "source", "newName"}, new Microsoft.JScript.JSLocalField[] {
         new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}
            , false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
            // Slot 10 holds edvcode, backed by EdvCode, which can swap in a fresh data object
            // built from args.
            stackFrame.localVars[(int)10] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new System.String[] { "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
         new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
            , false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
            // Slot 11 holds edvDebugPause. The true flag gives it its own stack frame, whose seven
            // slots match the order EdvDebugPause writes them in.
            stackFrame.localVars[(int)11] = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] { "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
         new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("msg:84", typeof(System.Object).TypeHandle, 4),
            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}
            , true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
            // session receives the client's jsObject. If edvClient compares JScript-equal to
            // DBNull.Value, the slot gets null instead of throwing on the member access.
            stackFrame.localVars[(int)12] = !Microsoft.JScript.Equality.JScriptEquals((EDV.EDVServer.Client)edvClient, System.DBNull.Value) ? (Object)((EDV.EDVServer.Client)edvClient).jsObject : null;
            // arguments receives the data object's Arguments, with the same null fallback as
            // session.
            stackFrame.localVars[(int)13] = !Microsoft.JScript.Equality.JScriptEquals((EDV.EDVServer.EDVJSData)edvJSData, System.DBNull.Value) ? (Object)((EDV.EDVServer.EDVJSData)edvJSData).Arguments : null;
            // Each LateBinding names a member that is resolved at run time on whatever object
            // edvar returns. Here the member is Changing on the REMOVEDIR variable.
            Microsoft.JScript.LateBinding removeDirChanging = new Microsoft.JScript.LateBinding("Changing");
            // CallValue invokes the slot 4 function with only a variable name, using the frame's
            // default this object. ToObject wraps the result so the binding can read its members.
            removeDirChanging.obj = Microsoft.JScript.Convert.ToObject(
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.REMOVEDIR"}, false, false, engine), engine);
            // When Changing converts to false, the whole block is skipped. No FTP variable is
            // touched and lAsync stays unset.
            if(Microsoft.JScript.Convert.ToBoolean(removeDirChanging.GetNonMissingValue(), true)){
               // Reads RUN.Asynchron before anything changes it, so the final step can put back
               // whatever mode the caller had.
               Microsoft.JScript.LateBinding runAsynchronRead = new Microsoft.JScript.LateBinding("Asynchron");
               runAsynchronRead.obj = Microsoft.JScript.Convert.ToObject(
               Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.RUN"}, false, false, engine), engine);
               // The saved mode lives in slot 14, the script local lAsync, where it stays for the
               // restore.
               stackFrame.localVars[(int)14] = runAsynchronRead.GetNonMissingValue();
               // A fresh lookup of RUN is made for the write. Each script access to edvar produces
               // its own call.
               Microsoft.JScript.LateBinding runAsynchronOff = new Microsoft.JScript.LateBinding("Asynchron");
               runAsynchronOff.obj = Microsoft.JScript.Convert.ToObject(
               Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.RUN"}, false, false, engine), engine);
               // Asynchron stays false across the LIST run and the optional RMD run, and is only
               // restored afterwards.
               runAsynchronOff.SetValue((System.Object)((System.Boolean)false));
               Microsoft.JScript.LateBinding methodValue = new Microsoft.JScript.LateBinding("Value");
               methodValue.obj = Microsoft.JScript.Convert.ToObject(
               Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.METHOD"}, false, false, engine), engine);
               // METHOD is set before DISTANTPATH and RUN, so the command is in place when RUN is
               // triggered.
               methodValue.SetValue((System.Object)((System.String)"LIST"));
               // Binding for DISTANTPATH.Value, the path the first request will target.
               Microsoft.JScript.LateBinding distantPathValue = new Microsoft.JScript.LateBinding("Value");
               distantPathValue.obj = Microsoft.JScript.Convert.ToObject(
               Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.DISTANTPATH"}, false, false, engine), engine);
               Microsoft.JScript.LateBinding removeDirPathValue = new Microsoft.JScript.LateBinding("Value");
               removeDirPathValue.obj = Microsoft.JScript.Convert.ToObject(
               Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.REMOVEDIR.PATH"}, false, false, engine), engine);
               // The path is converted with JScript string rules and "/." is appended. For
               // example, "/data/old" becomes "/data/old/.".
               distantPathValue.SetValue((System.Object)System.String.Concat(Microsoft.JScript.Convert.ToString(removeDirPathValue.GetNonMissingValue(), true), "/."));
               Microsoft.JScript.LateBinding runValue = new Microsoft.JScript.LateBinding("Value");
               runValue.obj = Microsoft.JScript.Convert.ToObject(
               Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.RUN"}, false, false, engine), engine);
               // Setting RUN.Value to true starts the LIST request with the METHOD and DISTANTPATH
               // written just above.
               runValue.SetValue((System.Object)((System.Boolean)true));
               // STATUS is read after the LIST run, and its value decides whether the directory is
               // removed.
               Microsoft.JScript.LateBinding statusValue = new Microsoft.JScript.LateBinding("Value");
               statusValue.obj = Microsoft.JScript.Convert.ToObject(
               Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.STATUS"}, false, false, engine), engine);
               // Uses JScript loose equality with "Ok". Any other status leaves the RMD branch
               // unrun, so a failed listing never leads to a removal attempt.
               if(Microsoft.JScript.Equality.JScriptEquals(statusValue.GetNonMissingValue(), (System.Object)"Ok")){
                  Microsoft.JScript.LateBinding rmdMethodValue = new Microsoft.JScript.LateBinding("Value");
                  rmdMethodValue.obj = Microsoft.JScript.Convert.ToObject(
                  Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.METHOD"}, false, false, engine), engine);
                  // METHOD switches to RMD, the FTP command that removes a directory.
                  rmdMethodValue.SetValue((System.Object)((System.String)"RMD"));
                  Microsoft.JScript.LateBinding rmdDistantPathValue = new Microsoft.JScript.LateBinding("Value");
                  rmdDistantPathValue.obj = Microsoft.JScript.Convert.ToObject(
                  Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.DISTANTPATH"}, false, false, engine), engine);
                  Microsoft.JScript.LateBinding rmdRemoveDirPathValue = new Microsoft.JScript.LateBinding("Value");
                  rmdRemoveDirPathValue.obj = Microsoft.JScript.Convert.ToObject(
                  Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.REMOVEDIR.PATH"}, false, false, engine), engine);
                  // Unlike the LIST step, the raw path value is copied without conversion or
                  // suffix. For example, "/data/old" stays "/data/old".
                  rmdDistantPathValue.SetValue(rmdRemoveDirPathValue.GetNonMissingValue());
                  Microsoft.JScript.LateBinding rmdRunValue = new Microsoft.JScript.LateBinding("Value");
                  rmdRunValue.obj = Microsoft.JScript.Convert.ToObject(
                  Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.RUN"}, false, false, engine), engine);
                  // A second write of true to RUN.Value starts the RMD request.
                  rmdRunValue.SetValue((System.Object)((System.Boolean)true));
               }
               // The restore runs whether or not the RMD branch was taken, so Asynchron always
               // returns to the value saved in slot 14 once Changing was true.
               Microsoft.JScript.LateBinding runAsynchronRestore = new Microsoft.JScript.LateBinding("Asynchron");
               runAsynchronRestore.obj = Microsoft.JScript.Convert.ToObject(
               Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)stackFrame).GetDefaultThisObject(), stackFrame.localVars[(int)4], new System.Object[] {".{VELDETEC}.GLOBAL.FTP.RUN"}, false, false, engine), engine);
               runAsynchronRestore.SetValue(stackFrame.localVars[(int)14]);
            }
         }finally {
            // Pops the frame pushed at the start of this method, keeping pushes and pops paired on
            // the engine stack.
            engine.PopScriptObject();
         }//finally
         // Slot 15 is the script's return slot, which no statement above assigns.
         return stackFrame.localVars[(int)15];
      }//ValueFromScript
      /// <summary>
      /// Reads the variable named pvarlink, turns its value into a string through a late-bound
      /// ToString and appends psubvar. The combined text goes to edvServer.edvcode with the
      /// caller's client and data. For example, a linked value "A.B" and psubvar ".C" request code
      /// for "A.B.C".
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvCodeLinked(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
      {
         // The parent of the current stack top is cast to a StackFrame laid out like the one
         // ValueFromScript builds. Slots 0 and 2 supply the client and data this helper has no
         // parameters for.
         Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
         Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
         Object scriptObjectValue;
         EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
         EDV.EDVServer.EDVJSData edvjsData = (EDV.EDVServer.EDVJSData)localVars[2];
         scriptObject.GetParent();
         Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
         // Calls ToString late-bound on the variable's Value, so any value type works. The
         // ToObject wrap lets the binding find the method.
         toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvjsData).Value, engine);
         scriptObjectValue = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] { }, false, false, engine), true), psubvar), client, edvjsData);
         // After the call, the same client and data go back into slots 0 and 2 of the parent
         // frame. The enclosing frame therefore sees these closure variables as this function
         // holds them.
         Microsoft.JScript.ScriptObject scriptObject3 = engine.ScriptObjectStackTop().GetParent();
         Object[] actualLocalVars3 = ((Microsoft.JScript.StackFrame) scriptObject3).localVars;
         actualLocalVars3[0] = (EDV.EDVServer.Client)client;
         actualLocalVars3[2] = (EDV.EDVServer.EDVJSData)edvjsData;
         scriptObject3.GetParent();
         return scriptObjectValue;
      }//edvcodelinked
      /// <summary>
      /// Resolves a variable by name. If a sender variable is passed, the name is looked up as a
      /// member of that sender. Otherwise it goes to edvServer.edvar with the caller's client and
      /// data. The handler body passes only a name.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvVar(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
      {
         Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
         Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
         EDV.EDVInterfaces.IVariable variable;
         EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
         EDV.EDVServer.EDVJSData edvjsData = (EDV.EDVServer.EDVJSData)localVars[2];
         scriptObject.GetParent();
         // The sender branch is taken only when edvSender is not JScript-equal to null. Every
         // other case falls through to the server-wide lookup.
         if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)){
            variable = edvSender[varName];
         }else{
            variable = EDV.EDVServer.edvServer.edvar(varName, client, edvjsData);
         }
         // Writes the client and data back into the parent frame's slots 0 and 2, as every helper
         // that reads both does.
         Microsoft.JScript.ScriptObject scriptObject4 = engine.ScriptObjectStackTop().GetParent();
         Object[] actualLocalVars4 = ((Microsoft.JScript.StackFrame) scriptObject4).localVars;
         actualLocalVars4[0] = (EDV.EDVServer.Client)client;
         actualLocalVars4[2] = (EDV.EDVServer.EDVJSData)edvjsData;
         scriptObject4.GetParent();
         return variable;
      }//edvar
      /// <summary>
      /// Double lookup. The named variable's value, converted to a string, is the name of the
      /// variable returned. For example, if variable X holds "Y", the result is variable Y.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
      {
         Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
         Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
         EDV.EDVInterfaces.IVariable variable;
         EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
         EDV.EDVServer.EDVJSData edvjsData = (EDV.EDVServer.EDVJSData)localVars[2];
         scriptObject.GetParent();
         Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
         toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, edvjsData).Value, engine);
         // The late-bound ToString result is converted with JScript string rules before the second
         // lookup, so non-string values are also turned into names.
         variable = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] { }, false, false, engine), true), client, edvjsData);
         Microsoft.JScript.ScriptObject scriptObject5 = engine.ScriptObjectStackTop().GetParent();
         Object[] actualLocalVars5 = ((Microsoft.JScript.StackFrame) scriptObject5).localVars;
         actualLocalVars5[0] = (EDV.EDVServer.Client)client;
         actualLocalVars5[2] = (EDV.EDVServer.EDVJSData)edvjsData;
         scriptObject5.GetParent();
         return variable;
      }//edvarlinked
      /// <summary>
      /// Returns only the Value of the named variable, resolved through edvServer.edvar with the
      /// caller's client and data.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvVarValue(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
      {
         Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
         Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
         Object scriptObjectValue;
         EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
         EDV.EDVServer.EDVJSData edvjsData = (EDV.EDVServer.EDVJSData)localVars[2];
         scriptObject.GetParent();
         scriptObjectValue = EDV.EDVServer.edvServer.edvar(varName, client, edvjsData).Value;
         Microsoft.JScript.ScriptObject scriptObject6 = engine.ScriptObjectStackTop().GetParent();
         Object[] actualLocalVars6 = ((Microsoft.JScript.StackFrame) scriptObject6).localVars;
         actualLocalVars6[0] = (EDV.EDVServer.Client)client;
         actualLocalVars6[2] = (EDV.EDVServer.EDVJSData)edvjsData;
         scriptObject6.GetParent();
         return scriptObjectValue;
      }//edvarvalue
      /// <summary>
      /// Returns the variable's ValueSerialized unless its run-time type is an array. In that case
      /// it returns DBNull.Value, which the script text writes as null. For example, a string comes
      /// back unchanged and a byte array comes back as DBNull.Value.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvVarValueSerialized(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
      {
         Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
         Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
         Object value;
         EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
         Object scriptObjectValue;
         EDV.EDVServer.EDVJSData edvjsData = (EDV.EDVServer.EDVJSData)localVars[2];
         scriptObject.GetParent();
         // GetType and IsArray are both reached late-bound: first GetType is called on the value,
         // then IsArray is read from the Type it returns.
         Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
         Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
         value = EDV.EDVServer.edvServer.edvar(varName, client, edvjsData).ValueSerialized;
         getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
         isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[] {
        }, false, false, engine), engine);
         // The IsArray result is converted with JScript boolean rules to choose between the value
         // and DBNull.Value.
         if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)){
            scriptObjectValue = System.DBNull.Value;
         }else{
            scriptObjectValue = value;
         }
         Microsoft.JScript.ScriptObject scriptObject8 = engine.ScriptObjectStackTop().GetParent();
         Object[] actualLocalVars8 = ((Microsoft.JScript.StackFrame) scriptObject8).localVars;
         actualLocalVars8[0] = (EDV.EDVServer.Client)client;
         actualLocalVars8[2] = (EDV.EDVServer.EDVJSData)edvjsData;
         scriptObject8.GetParent();
         return scriptObjectValue;
      }//edvarvalueserialized
      /// <summary>
      /// Returns the Name of a variable. It uses the same sender-or-server choice as EdvVar, so a
      /// name looked up through a sender gives that member's Name.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.String EdvVarName(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
      {
         Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
         Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
         EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
         System.String scriptObjectValue;
         EDV.EDVServer.EDVJSData edvjsData = (EDV.EDVServer.EDVJSData)localVars[2];
         scriptObject.GetParent();
         if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)){
            scriptObjectValue = edvSender[varName].Name;
         }else{
            scriptObjectValue = EDV.EDVServer.edvServer.edvar(varName, client, edvjsData).Name;
         }
         Microsoft.JScript.ScriptObject scriptObject9 = engine.ScriptObjectStackTop().GetParent();
         Object[] actualLocalVars9 = ((Microsoft.JScript.StackFrame) scriptObject9).localVars;
         actualLocalVars9[0] = (EDV.EDVServer.Client)client;
         actualLocalVars9[2] = (EDV.EDVServer.EDVJSData)edvjsData;
         scriptObject9.GetParent();
         return scriptObjectValue;
      }//edvarname
      /// <summary>
      /// Builds a variable from source with Variable.FromModel. When newName is given, it returns a
      /// clone made by the client under that name instead. This helper reads and writes only slot 0
      /// of the parent frame.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvNew(Object This, Microsoft.JScript.Vsa.VsaEngine engine, Object source, System.String newName)
      {
         Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
         EDV.EDVInterfaces.IVariable variable;
         EDV.EDVServer.Client client = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame) scriptObject).localVars[0]);
         scriptObject.GetParent();
         // A missing name means the model result is returned directly, without going through the
         // client.
         if(newName == null){
            variable = EDV.EDVServer.Variable.FromModel(source);
         }else{
            variable = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
         }
         Microsoft.JScript.ScriptObject scriptObject11 = engine.ScriptObjectStackTop().GetParent();
         Object[] actualLocalVars11 = ((Microsoft.JScript.StackFrame) scriptObject11).localVars;
         actualLocalVars11[0] = (EDV.EDVServer.Client)client;
         scriptObject11.GetParent();
         return variable;
      }//edvnew
      /// <summary>
      /// Runs edvServer.edvcode for pvar. When args is not null, a new data object is built from
      /// it. Otherwise the caller's data is passed through unchanged.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvCode(Object This, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
      {
         Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
         Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
         Object scriptObjectValue;
         EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
         EDV.EDVServer.EDVJSData edvjsData = (EDV.EDVServer.EDVJSData)localVars[2];
         scriptObject.GetParent();
         // Example: edvcode(x) reuses the caller's data, while edvcode(x, a) wraps a in a new
         // EDVJSData for that call only.
         scriptObjectValue = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : edvjsData);
         Microsoft.JScript.ScriptObject scriptObject13 = engine.ScriptObjectStackTop().GetParent();
         Object[] actualLocalVars13 = ((Microsoft.JScript.StackFrame) scriptObject13).localVars;
         actualLocalVars13[0] = (EDV.EDVServer.Client)client;
         // The caller's original data object is written back, not the one built from args, so the
         // substitution never leaks into the parent frame.
         actualLocalVars13[2] = (EDV.EDVServer.EDVJSData)edvjsData;
         scriptObject13.GetParent();
         return scriptObjectValue;
      }//edvcode
      /// <summary>
      /// Debugger pause loop. EDVDebug.Pause returns text to evaluate, or null to resume. Each text
      /// is evaluated as JScript, and its result, or an "Error : " message, becomes localValues for
      /// the next Pause call. The debug id falls back to 0 when there is no data object.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static void EdvDebugPause(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, Object localValues, Object thisObject)
      {
         Object msgValue = null;
         Object returnValue = null;
         Microsoft.JScript.ScriptObject scriptObject = engine.ScriptObjectStackTop().GetParent();
         System.String toEval;
         EDV.EDVServer.EDVJSData edvjsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame) scriptObject).localVars[2];
         scriptObject.GetParent();
         // When thisObject is null or DBNull.Value, the function's own This object is handed to
         // Pause in its place.
         while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvjsData, System.DBNull.Value) ? edvjsData.edvDebugId : 0L, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? This : thisObject)) != null)
         try{
            Microsoft.JScript.ScriptObject scriptObject15 = engine.ScriptObjectStackTop().GetParent();
            Object[] actualLocalVars15 = ((Microsoft.JScript.StackFrame) scriptObject15).localVars;
            actualLocalVars15[2] = (EDV.EDVServer.EDVJSData)edvjsData;
            scriptObject15.GetParent();
            // The stack top is this function's own frame, because its attribute includes
            // HasStackFrame. Its seven slots follow the order declared for edvDebugPause in
            // ValueFromScript.
            Object[] actualLocalVars16 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
            actualLocalVars16[0] = line;
            actualLocalVars16[1] = localValues;
            actualLocalVars16[2] = thisObject;
            actualLocalVars16[3] = toEval;
            actualLocalVars16[4] = msgValue;
            actualLocalVars16[5] = returnValue;
            actualLocalVars16[6] = edvjsData;
            // Evaluates the debugger's text against the engine, with the frames just filled acting
            // as its scope.
            Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
            Microsoft.JScript.ScriptObject scriptObject17 = engine.ScriptObjectStackTop().GetParent();
            Object[] actualLocalVars17 = ((Microsoft.JScript.StackFrame) scriptObject17).localVars;
            // Reads the data object back from the parent frame, picking up any change the
            // evaluated code made to edvJSData.
            edvjsData = (EDV.EDVServer.EDVJSData)actualLocalVars17[2];
            scriptObject17.GetParent();
            Object[] actualLocalVars18 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
            // line is coerced back to Int32 because evaluated code may have stored a value of
            // another type in that slot.
            line = ((int)Microsoft.JScript.Convert.Coerce2(actualLocalVars18[0], System.TypeCode.Int32, false));
            localValues = actualLocalVars18[1];
            thisObject = actualLocalVars18[2];
            toEval = Microsoft.JScript.Convert.ToString(actualLocalVars18[3], true);
            msgValue = actualLocalVars18[4];
            returnValue = actualLocalVars18[5];
            edvjsData = (EDV.EDVServer.EDVJSData)actualLocalVars18[6];
            // The eval result replaces whatever the evaluated code left in localValues. It is what
            // the next Pause call receives.
            localValues = evalResult;
         }catch(System.Exception msg){
            // Any exception is turned into its JScript value and reported to the next Pause call
            // as text, so a bad expression never ends the loop.
            msgValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, engine);
            localValues = "Error : " + Microsoft.JScript.Convert.ToString(msgValue, true);
         }//catch
         // After Pause returns null, the final values are written to the parent's data slot and to
         // this function's own frame one last time.
         Microsoft.JScript.ScriptObject scriptObject19 = engine.ScriptObjectStackTop().GetParent();
         Object[] actualLocalVars19 = ((Microsoft.JScript.StackFrame) scriptObject19).localVars;
         actualLocalVars19[2] = (EDV.EDVServer.EDVJSData)edvjsData;
         scriptObject19.GetParent();
         Object[] actualLocalVars20 = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
         actualLocalVars20[0] = line;
         actualLocalVars20[1] = localValues;
         actualLocalVars20[2] = thisObject;
         actualLocalVars20[3] = toEval;
         actualLocalVars20[4] = msgValue;
         actualLocalVars20[5] = returnValue;
         actualLocalVars20[6] = edvjsData;
      }//edvDebugPause
   }//__VELDETEC__GLOBAL_FTP_REMOVEDIR_ONCHANGING
}//EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
