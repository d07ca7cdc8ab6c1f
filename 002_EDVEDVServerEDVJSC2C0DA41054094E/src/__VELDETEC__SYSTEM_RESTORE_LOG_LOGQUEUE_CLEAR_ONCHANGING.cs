/*
 * Runs a small JScript rule bound to a server variable: when the variable
 * ".{VELDETEC}.SYSTEM.RESTORE.LOG.LOGQUEUE.CLEAR" reads as true, it calls Clear on the value of
 * ".{VELDETEC}.SYSTEM.RESTORE.LOG.LOGQUEUE". The constructor links this object to the variable it
 * is given. ValueFromScript pushes a JScript stack frame with fifteen named slots, declares the
 * helper script functions backed by the static methods below, and then runs the rule through late
 * binding. Before each script-level call the caller copies its C# locals into the frame slots, and
 * afterwards it reads them back. Most helpers read the client from slot 0 and the script data from
 * slot 2 of the parent frame, then write them back, so the slot layout must stay the same across
 * every method.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
   using System;
   using System.Diagnostics;
   using Microsoft.JScript;
   using Microsoft.JScript.Vsa;
   
   
   /// <summary>
   /// Serializable, and derived from JSCVariable, whose me field, jscObject link and overridable
   /// ValueFromScript are what this class fills in.
   /// </summary>
   [Serializable()]
   public class __VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
   {
      /// <summary>
      /// Script text that ValueFromScript carries out step by step. If this text changes, the
      /// late-bound calls in ValueFromScript must be changed to match, because they are not derived
      /// from it at run time.
      /// </summary>
      public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RESTORE.LOG.LOGQUEUE.CLEAR\").Value)\r\n{\r\n\t(edvar(\".{VELDETEC}.SYSTEM.RESTORE.LOG.LOGQUEUE\").Value).Clear();\r\n}";
      
      public const double _edvjsc_time = 1.8331867016685856E+21;
      
      public static int _edvjsc_line = 5747;
      
      void InitializeFields()
      {
      }
      
      /// <summary>
      /// Takes the variable this rule belongs to. The client argument is not used here; the client
      /// is supplied again on each ValueFromScript call.
      /// </summary>
      public __VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
              base()
      {
         this.InitializeFields();
         // The assignment runs inside the condition, so me holds v even when the method returns
         // early. JScript loose equality against DBNull.Value (JScript null) treats a null-like v
         // as "no variable".
         if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
         {
            return;
         }
         // Links the variable back to this instance, so the variable can reach this object later.
         // This is skipped for a null-like v, because there is nothing to link to.
         base.me.jscObject = this;
      }
      
      /// <summary>
      /// HasStackFrame tells the JScript runtime that this method pushes its own frame, which the
      /// nested helpers find as their parent frame.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
      public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
      {
         Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
         // The index in each JSLocalField is the slot in localVars used throughout this class: 0
         // client, 1 sender, 2 script data, 3–11 the helper functions, 12 session, 13 arguments,
         // 14 return value. Helpers read slots 0 and 2 by number, so reordering this list breaks
         // them.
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
                 new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
         Microsoft.JScript.ScriptFunction edvcodelinked;
         Microsoft.JScript.ScriptFunction edvar;
         Microsoft.JScript.ScriptFunction edvarlinked;
         Microsoft.JScript.ScriptFunction edvarvalue;
         Microsoft.JScript.ScriptFunction edvarvalueserialized;
         Microsoft.JScript.ScriptFunction edvarname;
         Microsoft.JScript.ScriptFunction edvnew;
         Microsoft.JScript.ScriptFunction edvcode;
         Microsoft.JScript.ScriptFunction edvDebugPause;
         object session;
         object arguments;
         object returnValue = default(object);
         // Everything after the push runs inside try, so the finally block pops the frame even
         // when a script call throws, and the engine's object stack stays balanced for the next
         // caller.
         try
         {
            // Each declaration builds a ScriptFunction: the first name is its script name, the
            // second is the static method in this class that runs it, and then come its
            // parameters, its locals with slot numbers, and its script text. For edvcodelinked,
            // when the variable named by pvarlink holds ".A.B" and psubvar is ".C", the code for
            // ".A.B.C" is run.
            edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                    "pvarlink", 
                    "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            // The script sees edvar as a function that looks up a variable by name, relative to
            // edvSender when one is passed and through edvServer with the current client and data
            // otherwise.
            edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                    "varName", 
                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            // Double lookup: the value of the variable named varLinkName is taken as the name of
            // the variable to return.
            edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                    "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            // Returns only the Value of the named variable, not the variable object.
            edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
            // Reads ValueSerialized and gives null instead of any array value, so script callers
            // never receive an array from it.
            edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
            // Same lookup rule as edvar, but returns the resolved variable's Name.
            edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                    "varName", 
                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
            // Its locals list only edvClient, not edvJSData, so EdvNew reads slot 0 of the parent
            // frame only. Without newName the model is wrapped as a variable; with it the client
            // clones that variable under the new name.
            edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                    "source", 
                    "newName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
            // When args is given, a fresh EDVJSData wraps it for the called code. Otherwise the
            // caller's own script data is passed on.
            edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                    "pvar", 
                    "args"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
            // Declares the debugger hook, which has its own locals (toEval and the catch variable
            // among them) because EdvDebugPause keeps a stack frame. It loops for as long as the
            // debugger hands back text to evaluate.
            edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_LOG_LOGQUEUE_CLEAR_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                    "line", 
                    "localValues", 
                    "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                    new Microsoft.JScript.JSLocalField("msg:75", typeof(object).TypeHandle, 4), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
            // Three late-binding sites, each made once and reused. Each gets its target obj set
            // just before use: the two "Value" sites read a variable's Value, and the "Clear" site
            // calls Clear.
            Microsoft.JScript.LateBinding clearFlagValue = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding queueValue = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding clearCall = new Microsoft.JScript.LateBinding("Clear");
            // session is the client's jsObject, or null when the client is null-like under JScript
            // equality.
            session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
            // arguments comes from the script data in the same way, and is null when there is no
            // data.
            arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
            // The C# locals are written into the frame before each script-level call, because the
            // called helper reads its parent frame rather than these locals.
            object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            frame[0] = edvClient;
            frame[1] = edvSender;
            frame[2] = edvJSData;
            frame[3] = edvcodelinked;
            frame[4] = edvar;
            frame[5] = edvarlinked;
            frame[6] = edvarvalue;
            frame[7] = edvarvalueserialized;
            frame[8] = edvarname;
            frame[9] = edvnew;
            frame[10] = edvcode;
            frame[11] = edvDebugPause;
            frame[12] = session;
            frame[13] = arguments;
            frame[14] = returnValue;
            // This is the first line of the stored script source,
            // edvar(".{VELDETEC}.SYSTEM.RESTORE.LOG.LOGQUEUE.CLEAR"). The default this object is
            // passed because the script calls edvar without a receiver.
            object clearFlag = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                        ".{VELDETEC}.SYSTEM.RESTORE.LOG.LOGQUEUE.CLEAR"}, false, false, engine);
            // The call may have rewritten slots 0 and 2 (every helper writes them back), so the
            // locals are reloaded from the frame before they are used again.
            frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            edvClient = ((EDV.EDVServer.Client)(frame[0]));
            edvSender = ((EDV.EDVServer.Variable)(frame[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
            session = frame[12];
            arguments = frame[13];
            returnValue = frame[14];
            // Reads Value from the flag variable through late binding.
            clearFlagValue.obj = Microsoft.JScript.Convert.ToObject(clearFlag, engine);
            // JScript truthiness decides the branch: for example a flag Value of 0, false, "" or
            // null skips the clear, while true or 1 runs it.
            if (Microsoft.JScript.Convert.ToBoolean(clearFlagValue.GetNonMissingValue(), true))
            {
               // The frame is re-synced before the second edvar call, for the same reason as
               // before the first.
               frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
               frame[0] = edvClient;
               frame[1] = edvSender;
               frame[2] = edvJSData;
               frame[3] = edvcodelinked;
               frame[4] = edvar;
               frame[5] = edvarlinked;
               frame[6] = edvarvalue;
               frame[7] = edvarvalueserialized;
               frame[8] = edvarname;
               frame[9] = edvnew;
               frame[10] = edvcode;
               frame[11] = edvDebugPause;
               frame[12] = session;
               frame[13] = arguments;
               frame[14] = returnValue;
               // Same default-this call form as the flag lookup, here fetching the queue variable.
               object queue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                           ".{VELDETEC}.SYSTEM.RESTORE.LOG.LOGQUEUE"}, false, false, engine);
               frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
               edvClient = ((EDV.EDVServer.Client)(frame[0]));
               edvSender = ((EDV.EDVServer.Variable)(frame[1]));
               edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
               session = frame[12];
               arguments = frame[13];
               returnValue = frame[14];
               // Clear is resolved at run time on the queue variable's Value, so whatever object
               // that value holds must expose a parameterless Clear member.
               queueValue.obj = Microsoft.JScript.Convert.ToObject(queue, engine);
               clearCall.obj = Microsoft.JScript.Convert.ToObject(queueValue.GetNonMissingValue(), engine);
               clearCall.Call(new object[0], false, false, engine);
               // Locals are reloaded after Clear, matching the pattern used after the other calls.
               frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
               edvClient = ((EDV.EDVServer.Client)(frame[0]));
               edvSender = ((EDV.EDVServer.Variable)(frame[1]));
               edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
               session = frame[12];
               arguments = frame[13];
               returnValue = frame[14];
            }
            // A final write-back leaves the frame consistent with the locals before it is popped.
            frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            frame[0] = edvClient;
            frame[1] = edvSender;
            frame[2] = edvJSData;
            frame[3] = edvcodelinked;
            frame[4] = edvar;
            frame[5] = edvarlinked;
            frame[6] = edvarvalue;
            frame[7] = edvarvalueserialized;
            frame[8] = edvarname;
            frame[9] = edvnew;
            frame[10] = edvcode;
            frame[11] = edvDebugPause;
            frame[12] = session;
            frame[13] = arguments;
            frame[14] = returnValue;
         }
         finally
         {
            // Pops the frame pushed at the start of the method. This runs on both normal return
            // and exception.
            engine.PopScriptObject();
         }
         // The script has no return statement and nothing here assigns slot 14 beyond copying it,
         // so this is the null returnValue started with.
         return returnValue;
      }
      
      /// <summary>
      /// Runs when the script calls edvcodelinked. The runtime supplies this and the engine, and
      /// the parent of the top script object is the frame pushed by ValueFromScript.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
      {
         Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
         object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
         object result;
         // Client and script data are taken from slots 0 and 2 of that parent frame, which
         // ValueFromScript filled just before the call.
         EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
         EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
         parent.GetParent();
         Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
         // ToString is called by late binding on the linked variable's Value, so any value type
         // works. A null Value gets no special handling here.
         toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
         // The value text plus psubvar forms the name passed to edvServer.edvcode. For example,
         // ".A.B" plus ".C" gives ".A.B.C".
         result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
         // Slots 0 and 2 are written back, and ValueFromScript reloads them after the call.
         Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
         object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
         callerLocals[0] = edvClient;
         callerLocals[2] = edvJSData;
         callerFrame.GetParent();
         return result;
      }
      
      /// <summary>
      /// Resolves the variable for the script's edvar. The early lookup of client and data happens
      /// even when the sender branch does not need them.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
      {
         Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
         object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
         EDV.EDVInterfaces.IVariable result;
         EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
         EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
         parent.GetParent();
         // A null or undefined edvSender is caught by JScript loose equality, so the lookup falls
         // through to edvServer.
         if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
         {
            // Indexing the sender by name resolves the variable relative to that sender.
            result = edvSender[varName];
         }
         else
         {
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
         }
         Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
         object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
         callerLocals[0] = edvClient;
         callerLocals[2] = edvJSData;
         callerFrame.GetParent();
         return result;
      }
      
      /// <summary>
      /// Two server lookups: first the link variable, then the variable whose name is the link's
      /// value text. For example, if ".L" holds ".X.Y", edvarlinked(".L") returns the variable
      /// ".X.Y".
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
      {
         Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
         object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
         EDV.EDVInterfaces.IVariable result;
         EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
         EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
         parent.GetParent();
         Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
         toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
         // The link value is turned to text with late-bound ToString, then looked up with the same
         // client and data as the first lookup.
         result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
         Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
         object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
         callerLocals[0] = edvClient;
         callerLocals[2] = edvJSData;
         callerFrame.GetParent();
         return result;
      }
      
      /// <summary>
      /// Returns the named variable's Value directly. The lookup is done through edvServer with the
      /// parent frame's client and data.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
      {
         Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
         object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
         object result;
         EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
         EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
         parent.GetParent();
         result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
         Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
         object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
         callerLocals[0] = edvClient;
         callerLocals[2] = edvJSData;
         callerFrame.GetParent();
         return result;
      }
      
      /// <summary>
      /// Returns ValueSerialized unless it is an array. Both GetType and IsArray are reached
      /// through late binding on the value.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
      {
         Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
         object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
         object value;
         object result;
         EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
         EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
         parent.GetParent();
         Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
         Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
         value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
         getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
         isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
         // When the value's runtime type is an array (for example a byte array), DBNull.Value
         // (JScript null) is returned. A string or number is passed through unchanged.
         if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
         {
            result = System.DBNull.Value;
         }
         else
         {
            result = value;
         }
         Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
         object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
         callerLocals[0] = edvClient;
         callerLocals[2] = edvJSData;
         callerFrame.GetParent();
         return result;
      }
      
      /// <summary>
      /// Same branch rule as Edvar, with the resolved variable's Name returned instead of the
      /// variable.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
      {
         Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
         object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
         string result;
         EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
         EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
         parent.GetParent();
         if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
         {
            result = edvSender[varName].Name;
         }
         else
         {
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
         }
         Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
         object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
         callerLocals[0] = edvClient;
         callerLocals[2] = edvJSData;
         callerFrame.GetParent();
         return result;
      }
      
      /// <summary>
      /// Only the client is read from and written back to the parent frame; slot 2 is left
      /// untouched here.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
      {
         Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
         EDV.EDVInterfaces.IVariable result;
         EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parent).localVars[0]));
         parent.GetParent();
         // A missing newName arrives as null. The model is then only wrapped as a variable, with
         // no clone made.
         if (newName == null)
         {
            result = EDV.EDVServer.Variable.FromModel(source);
         }
         else
         {
            // With a name, the client clones the wrapped variable under newName and returns the
            // clone.
            result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
         }
         Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
         ((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
         callerFrame.GetParent();
         return result;
      }
      
      /// <summary>
      /// Runs the script's edvcode, forwarding to edvServer.edvcode with the parent frame's client.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
      {
         Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
         object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
         object result;
         EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
         EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
         parent.GetParent();
         // Non-null args get a new EDVJSData built from them, so the called code sees those
         // arguments. Null args reuse the caller's data unchanged.
         result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? (new EDV.EDVServer.EDVJSData(args)) : edvJSData));
         Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
         object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
         callerLocals[0] = edvClient;
         callerLocals[2] = edvJSData;
         callerFrame.GetParent();
         return result;
      }
      
      /// <summary>
      /// Unlike the other helpers, this one has its own stack frame with seven locals. Its parent
      /// is still ValueFromScript's frame, from which it reads only slot 2.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
      {
         object msg = null;
         object returnValue = null;
         Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
         string toEval;
         EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parent).localVars[2]));
         parent.GetParent();
         // EDVDebug.Pause returns either text to evaluate or null to resume. The debug id is 0
         // when there is no script data, and a null or undefined thisObject falls back to this
         // method's own this.
         while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
         {
            try
            {
               // Before eval, the parent's slot 2 and this frame's seven slots get the current
               // locals, because evaluated text runs against these frames and may read or change
               // them.
               Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
               ((Microsoft.JScript.StackFrame)outerFrame).localVars[2] = edvJSData;
               outerFrame.GetParent();
               object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
               locals[0] = line;
               locals[1] = localValues;
               locals[2] = thisObject;
               locals[3] = toEval;
               locals[4] = msg;
               locals[5] = returnValue;
               locals[6] = edvJSData;
               // Evaluates the debugger's text in the current engine scope.
               object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
               // After eval, every local is reloaded from the frames, so changes made by the
               // evaluated text take effect.
               outerFrame = engine.ScriptObjectStackTop().GetParent();
               edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)outerFrame).localVars[2]));
               outerFrame.GetParent();
               locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
               line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
               localValues = locals[1];
               thisObject = locals[2];
               toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
               msg = locals[4];
               returnValue = locals[5];
               edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
               // The eval result replaces localValues and is passed to the next Pause, which lets
               // the debugger show the result.
               localValues = evaluated;
            }
            catch (System.Exception exception)
            {
               // On failure, the exception's script value becomes msg and localValues becomes
               // "Error : " plus its text. For example, a thrown "x is undefined" yields "Error :
               // x is undefined" at the next Pause.
               msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
               localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
            }
         }
         // On resume, slot 2 of the parent and this frame's slots are written back, matching the
         // write-back done by the other helpers.
         Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
         ((Microsoft.JScript.StackFrame)callerFrame).localVars[2] = edvJSData;
         callerFrame.GetParent();
         object[] finalLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
         finalLocals[0] = line;
         finalLocals[1] = localValues;
         finalLocals[2] = thisObject;
         finalLocals[3] = toEval;
         finalLocals[4] = msg;
         finalLocals[5] = returnValue;
         finalLocals[6] = edvJSData;
      }
   }
}
