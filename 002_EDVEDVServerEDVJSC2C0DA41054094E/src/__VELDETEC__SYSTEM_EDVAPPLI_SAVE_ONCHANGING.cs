/*
 * Runs an on-change script for a save-settings variable. When the SAVE flag is truthy, it writes
 * the variables selected by the DOMAINS pattern to the SAVE.FILE path through the client. When
 * COPY is also truthy and the FILE.EXISTS variable's Where test passes for COPY.FILE, it copies
 * that file over COPY.FILE. ValueFromScript pushes a JScript stack frame, builds the helper script
 * functions (edvar, edvcode and the rest), and keeps its C# locals and the frame's slots in step
 * around every call. The static nested methods read the client and script data from that enclosing
 * frame and write them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
   using System;
   using System.IO;
   using EDV;
   using EDV.EDVServer;
   using EDV.EDVInterfaces;
   using Microsoft.JScript;

   [Serializable]
   public class __VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING : JSCVariable {
      /// <summary>
      /// Script text for this handler; ValueFromScript performs the same lookups, save, message and
      /// conditional copy in C# rather than evaluating this string.
      /// </summary>
      public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE"").Value){

	

	var lRegExp = edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.DOMAINS"").Value;
	edvClient.SaveToVarsFile(edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"").Value, lRegExp);
	edvInfo = lRegExp.ToString() + "" est enregistré dans "" + edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"").Value;
	if(edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.COPY"").Value && edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE.EXISTS"").Where(edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.COPY.FILE"").Value)){
		File.Copy(edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"").Value, edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.COPY.FILE"").Value, true);
		edvInfo = ""Copie dans "" + edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.COPY.FILE"").Value;
	}
}
";
      public const double _edvjsc_time = 1.833186701668326E+21;
      public static int _edvjsc_line = 37104;
      /// <summary>
      /// Links the handler to its variable by storing v in base.me and setting the variable's
      /// jscObject back to this instance.
      /// </summary>
      public __VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base() {
         // The assignment happens inside the test, so base.me is set even when the method returns
         // early; the early return skips the back-link when v compares equal to DBNull.Value under
         // JScript loose equality.
         if (Equality.JScriptEquals(base.me = v, System.DBNull.Value)) return;
         base.me.jscObject = this;
      }

      /// <summary>
      /// Every JScript helper call here needs the engine, and it is obtained through the
      /// INeedEngine interface on each call rather than cached.
      /// </summary>
      private Microsoft.JScript.Vsa.VsaEngine ScriptEngine() {
         return ((INeedEngine)this).GetEngine();
      }

      /// <summary>
      /// Entry point for the script. It pushes a 16-slot frame whose names and indexes must match
      /// storeFrame, loadFrame and the slots 0 and 2 read by the nested methods. It runs the save
      /// and copy steps and always pops the frame in the finally block.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
      public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
         // Slot order is fixed: 0 client, 1 sender, 2 script data, 3 to 11 helper functions, 12
         // session, 13 arguments, 14 lRegExp, 15 return value; reordering breaks the nested
         // methods, which index slots 0 and 2 directly.
         StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {   new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0 ),
    new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2 ),
    new JSLocalField( "edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3 ),
    new JSLocalField( "edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4 ),
    new JSLocalField( "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 ),
    new JSLocalField( "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6 ),
    new JSLocalField( "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7 ),
    new JSLocalField( "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8 ),
    new JSLocalField( "edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9 ),
    new JSLocalField( "edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10 ),
    new JSLocalField( "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11 ),
    new JSLocalField( "session", typeof(Object).TypeHandle, 12 ),
    new JSLocalField( "arguments", typeof(Object).TypeHandle, 13 ),
    new JSLocalField( "lRegExp", typeof(Object).TypeHandle, 14 ),
    new JSLocalField( "return value", typeof(Object).TypeHandle, 15 )}, this.ScriptEngine());

         Object returnValue = null;
         try {
            // Each declaration binds a script-visible name to one of the static methods below,
            // with its parameter names, its own local slot layout and the script body. All are
            // created anew on every call, after the frame push so they see the current engine.
            Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING).TypeHandle,"edvcodelinked","EdvCodeLinked",new String[] {	"pvarlink",
	"psubvar"},new JSLocalField[] {	new JSLocalField("pvarlink",typeof(String).TypeHandle,0),
	new JSLocalField("psubvar",typeof(String).TypeHandle,1),
	new JSLocalField("return value",typeof(Object).TypeHandle,2),
	new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
	new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}",null,this.ScriptEngine());
            // edvar resolves a name against the sender when one is given, otherwise through the
            // server lookup with this call's client and script data; callEdvar relies on the
            // second path.
            Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING).TypeHandle,"edvar","EdvVar",new String[] {	"varName",
	"edvSender"},new JSLocalField[] {	new JSLocalField("varName",typeof(String).TypeHandle,0),
	new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
	new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),
	new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
	new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}",null,this.ScriptEngine());
            // edvarlinked follows one level of indirection: the named variable's value, as a
            // string, is itself the name looked up.
            Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING).TypeHandle,"edvarlinked","EdvVarLinked",new String[] {	"varLinkName"},new JSLocalField[] {	new JSLocalField("varLinkName",typeof(String).TypeHandle,0),
	new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),
	new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),
	new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}",null,this.ScriptEngine());
            Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING).TypeHandle,"edvarvalue","EdvVarValue",new String[] {	"varName"},new JSLocalField[] {	new JSLocalField("varName",typeof(String).TypeHandle,0),
	new JSLocalField("return value",typeof(Object).TypeHandle,1),
	new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),
	new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}",null,this.ScriptEngine());
            // edvarvalueserialized hides array-typed serialized values; see EdvVarValueSerialized
            // for what the C# side returns instead.
            Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new String[] {	"varName"},new JSLocalField[] {	new JSLocalField("varName",typeof(String).TypeHandle,0),
	new JSLocalField("value",typeof(Object).TypeHandle,1),
	new JSLocalField("return value",typeof(Object).TypeHandle,2),
	new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
	new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}",null,this.ScriptEngine());
            Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING).TypeHandle,"edvarname","EdvVarName",new String[] {	"varName",
	"edvSender"},new JSLocalField[] {	new JSLocalField("varName",typeof(String).TypeHandle,0),
	new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
	new JSLocalField("return value",typeof(String).TypeHandle,2),
	new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
	new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}",null,this.ScriptEngine());
            // edvnew only needs the client, so its layout has no script-data slot, unlike its
            // neighbours.
            Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING).TypeHandle,"edvnew","EdvNew",new String[] {	"source",
	"newName"},new JSLocalField[] {	new JSLocalField("source",typeof(Object).TypeHandle,0),
	new JSLocalField("newName",typeof(String).TypeHandle,1),
	new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),
	new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)},false,false,@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}",null,this.ScriptEngine());
            Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING).TypeHandle,"edvcode","EdvCode",new String[] {	"pvar",
	"args"},new JSLocalField[] {	new JSLocalField("pvar",typeof(Object).TypeHandle,0),
	new JSLocalField("args",typeof(Object).TypeHandle,1),
	new JSLocalField("return value",typeof(Object).TypeHandle,2),
	new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
	new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}",null,this.ScriptEngine());
            // The first true flag gives edvDebugPause its own stack frame, which EdvDebugPause
            // relies on when it saves and restores slots 0 to 6 around each evaluation.
            Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SAVE_ONCHANGING).TypeHandle,"edvDebugPause","EdvDebugPause",new String[] {	"line",
	"localValues",
	"thisObject"},new JSLocalField[] {	new JSLocalField("line",typeof(int).TypeHandle,0),
	new JSLocalField("localValues",typeof(Object).TypeHandle,1),
	new JSLocalField("thisObject",typeof(Object).TypeHandle,2),
	new JSLocalField("toEval",typeof(String).TypeHandle,3),
	new JSLocalField("msg:494",typeof(Object).TypeHandle,4),
	new JSLocalField("return value",typeof(Object).TypeHandle,5),
	new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)},true,false,@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}",null,this.ScriptEngine());
            // Each LateBinding names a member resolved at run time on whatever object is assigned
            // to its obj field, so the Value, ToString and Where calls work without static
            // knowledge of the variable types.
            LateBinding saveValue = new LateBinding("Value");
            LateBinding domainsValue = new LateBinding("Value");
            LateBinding fileValue = new LateBinding("Value");
            LateBinding domainsToString = new LateBinding("ToString");
            LateBinding infoFileValue = new LateBinding("Value");
            LateBinding copyValue = new LateBinding("Value");
            LateBinding existsWhere = new LateBinding("Where");
            LateBinding copyFileValue = new LateBinding("Value");
            LateBinding sourceFileValue = new LateBinding("Value");
            LateBinding targetFileValue = new LateBinding("Value");
            LateBinding infoCopyFileValue = new LateBinding("Value");
            // session and arguments are null when the client or script data compares equal to
            // DBNull.Value; otherwise they expose the client's script object and the call's
            // argument data.
            Object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((Object)(edvClient.jsObject)) : null;
            Object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((Object)(edvJSData.Arguments)) : null;
            // Holds the DOMAINS value between the save call and the message; it lives in frame
            // slot 14 so evaluated script code could see it.
            Object lRegExp = null;

            // Copies all C# locals into the frame's slots before any script call, so a nested
            // function that reads the frame sees current values.
            Action storeFrame = () => {
               Object[] frame = ((StackFrame)(Object)this.ScriptEngine().ScriptObjectStackTop()).localVars;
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
               frame[14] = lRegExp;
               frame[15] = returnValue;
            };
            // Reloads only the slots a call can change (client, sender, script data, session,
            // arguments, lRegExp, return value); the helper function slots are never written back.
            Action loadFrame = () => {
               Object[] frame = ((StackFrame)(Object)this.ScriptEngine().ScriptObjectStackTop()).localVars;
               edvClient = (EDV.EDVServer.Client)(frame[0]);
               edvSender = (EDV.EDVServer.Variable)(frame[1]);
               edvJSData = (EDV.EDVServer.EDVJSData)(frame[2]);
               session = (frame[12]);
               arguments = (frame[13]);
               lRegExp = (frame[14]);
               returnValue = (frame[15]);
            };
            // Looks up a variable by name through the edvar script function, passing only the name
            // so the server lookup path is taken. The frame is saved before the call and reloaded
            // after it, because the callee writes slots 0 and 2 back.
            Func<String, Object> callEdvar = (varName) => {
               storeFrame();
               Object result = LateBinding.CallValue(((IActivationObject)(Object)this.ScriptEngine().ScriptObjectStackTop()).GetDefaultThisObject(),edvar,new Object[] {((Object)(varName))},false,false,this.ScriptEngine());
               loadFrame();
               return result;
            };

            // Top-level gate: nothing is saved, copied or reported unless the SAVE variable's
            // value converts to true under JScript rules.
            saveValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE"), this.ScriptEngine());
            if(Microsoft.JScript.Convert.ToBoolean(saveValue.GetNonMissingValue(),true)){
               // DOMAINS is read once into lRegExp and reused for both the save call and the info
               // message.
               domainsValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.DOMAINS"), this.ScriptEngine());
               lRegExp = domainsValue.GetNonMissingValue();
               EDV.EDVServer.Client saveClient = edvClient;
               fileValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"), this.ScriptEngine());
               // Both the file path and the domain pattern are passed as JScript string
               // conversions of the variable values.
               saveClient.SaveToVarsFile(Microsoft.JScript.Convert.ToString(fileValue.GetNonMissingValue(),true), Microsoft.JScript.Convert.ToString(lRegExp,true));
               // Reload then store resynchronises the frame after SaveToVarsFile, before the next
               // script-level step.
               loadFrame();
               storeFrame();
               String domainsText;
               // A non-null domain value uses its own ToString directly; only a null value goes
               // through the late-bound ToString path.
               if (lRegExp != null) domainsText = lRegExp.ToString();
               else {
                  domainsToString.obj = Microsoft.JScript.Convert.ToObject(lRegExp, this.ScriptEngine());
                  domainsText = Microsoft.JScript.Convert.ToString(domainsToString.Call(new Object[0],false,false,this.ScriptEngine()), true);
               }
               loadFrame();
               infoFileValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"), this.ScriptEngine());
               // edvInfo is a static member of JSCVariable, so this message is shared rather than
               // per instance. For example, with DOMAINS ".X.*" and FILE "vars.txt" it becomes
               // ".X.* est enregistré dans vars.txt".
               JSCVariable.edvInfo = string.Concat(domainsText, " est enregistré dans ", Microsoft.JScript.Convert.ToString(infoFileValue.GetNonMissingValue(),true));
               // The copy branch runs only when COPY is truthy; FILE.EXISTS is not looked up
               // otherwise, matching the short-circuit && in the script.
               copyValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.COPY"), this.ScriptEngine());
               if(Microsoft.JScript.Convert.ToBoolean(copyValue.GetNonMissingValue(),true)){
                  Object existsVariable = callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE.EXISTS");
                  // When the EXISTS variable is a script-backed JSCVariable, Where is called
                  // directly with the client, a null sender and the copy path wrapped in new
                  // script data. Otherwise Where is called late-bound with the path as its single
                  // argument.
                  EDV.EDVServer.EDVJSC.JSCVariable existsScript = existsVariable as EDV.EDVServer.EDVJSC.JSCVariable;
                  Object copyAllowed;
                  if(existsScript != null) {
                     copyFileValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.COPY.FILE"), this.ScriptEngine());
                     copyAllowed = existsScript.Where(edvClient, (EDV.EDVServer.Variable)null, new EDV.EDVServer.EDVJSData(copyFileValue.GetNonMissingValue()));
                  } else {
                     existsWhere.obj = Microsoft.JScript.Convert.ToObject(existsVariable, this.ScriptEngine());
                     Object[] whereArguments = new Object[1];
                     copyFileValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.COPY.FILE"), this.ScriptEngine());
                     whereArguments[0] = copyFileValue.GetNonMissingValue();
                     copyAllowed = existsWhere.Call(whereArguments,false,false,this.ScriptEngine());
                  }
                  loadFrame();
                  // The copy happens only when the Where result converts to true under JScript
                  // rules; any other value leaves the earlier save message in place.
                  if(Microsoft.JScript.Convert.ToBoolean(copyAllowed,true)){
                     // SAVE.FILE and COPY.FILE are looked up again here rather than reused, so
                     // their current values at this moment are used.
                     sourceFileValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"), this.ScriptEngine());
                     string sourceFile = Microsoft.JScript.Convert.ToString(sourceFileValue.GetNonMissingValue(),true);
                     targetFileValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.COPY.FILE"), this.ScriptEngine());
                     // The true flag lets File.Copy overwrite an existing target. Failures such as
                     // a missing source propagate out of ValueFromScript after the finally block
                     // pops the frame.
                     System.IO.File.Copy(sourceFile, Microsoft.JScript.Convert.ToString(targetFileValue.GetNonMissingValue(),true), true);
                     loadFrame();
                     // Replaces the save message, so after a successful copy edvInfo reports only
                     // the copy target, e.g. "Copie dans backup.txt".
                     infoCopyFileValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.COPY.FILE"), this.ScriptEngine());
                     JSCVariable.edvInfo = string.Concat("Copie dans ", Microsoft.JScript.Convert.ToString(infoCopyFileValue.GetNonMissingValue(),true));
                  }
               }
            }
            // Final store leaves the frame holding the end state of every local before it is
            // popped.
            storeFrame();
         } finally {
            // Popping in finally keeps the engine's scope stack balanced even when a lookup, the
            // save or the copy throws.
            this.ScriptEngine().PopScriptObject();
         }
         // returnValue is set only from frame slot 15 by loadFrame, so the result is whatever that
         // slot holds, null when nothing writes it.
         return returnValue;
      }

      /// <summary>
      /// Runs the variable whose name is the linked variable's value with psubvar appended. For
      /// example, if pvarlink names a variable whose value is ".A" and psubvar is ".B", edvcode
      /// runs ".A.B". Like the other nested methods, it reads client and script data from slots 0
      /// and 2 of the parent of the engine's top scope, and writes them back there before
      /// returning.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) {
         ScriptObject closureInitializer = v.ScriptObjectStackTop().GetParent();
         Object[] parameters = ((StackFrame)(Object)closureInitializer).localVars;
         Object returnResult;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parameters[0]);
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parameters[2]);
         ScriptObject callerHeader = closureInitializer.GetParent();
         LateBinding linkToString = new LateBinding("ToString");
         // The linked value goes through a late-bound ToString so any value type can supply the
         // name prefix.
         linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
         returnResult = EDV.EDVServer.edvServer.edvcode((Object)string.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new Object[]{},false,false,v),true), psubvar), edvClient, edvJSData);
         ScriptObject free = v.ScriptObjectStackTop().GetParent();
         Object[] free_f = ((StackFrame) free).localVars;
         free_f[0] = edvClient;
         free_f[2] = edvJSData;
         ScriptObject free2 = free.GetParent();
         return returnResult;
      }

      /// <summary>
      /// The sender, when non-null, is indexed by name directly; otherwise the name is resolved by
      /// the server with the enclosing frame's client and script data.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
         ScriptObject closureInitializer = v.ScriptObjectStackTop().GetParent();
         Object[] parameters = ((StackFrame)(Object)closureInitializer).localVars;
         EDV.EDVInterfaces.IVariable returnResult;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parameters[0]);
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parameters[2]);
         ScriptObject callerHeader = closureInitializer.GetParent();
         if( edvSender != null ) returnResult = edvSender[varName];
         else
         returnResult = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
         ScriptObject free = v.ScriptObjectStackTop().GetParent();
         Object[] free_f = ((StackFrame) free).localVars;
         free_f[0] = edvClient;
         free_f[2] = edvJSData;
         ScriptObject free2 = free.GetParent();
         return returnResult;
      }

      /// <summary>
      /// Two server lookups: the first gives a variable whose value, converted by ToString, is the
      /// name of the variable returned by the second.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName) {
         ScriptObject closureInitializer = v.ScriptObjectStackTop().GetParent();
         Object[] parameters = ((StackFrame)(Object)closureInitializer).localVars;
         EDV.EDVInterfaces.IVariable returnResult;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parameters[0]);
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parameters[2]);
         ScriptObject callerHeader = closureInitializer.GetParent();
         LateBinding linkToString = new LateBinding("ToString");
         linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
         returnResult = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new Object[]{},false,false,v),true), edvClient, edvJSData);
         ScriptObject free = v.ScriptObjectStackTop().GetParent();
         Object[] free_f = ((StackFrame) free).localVars;
         free_f[0] = edvClient;
         free_f[2] = edvJSData;
         ScriptObject free2 = free.GetParent();
         return returnResult;
      }

      /// <summary>
      /// Returns the Value of the named variable, resolved with the enclosing frame's client and
      /// script data.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
         ScriptObject closureInitializer = v.ScriptObjectStackTop().GetParent();
         Object[] parameters = ((StackFrame)(Object)closureInitializer).localVars;
         Object returnResult;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parameters[0]);
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parameters[2]);
         ScriptObject callerHeader = closureInitializer.GetParent();
         returnResult = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
         ScriptObject free = v.ScriptObjectStackTop().GetParent();
         Object[] free_f = ((StackFrame) free).localVars;
         free_f[0] = edvClient;
         free_f[2] = edvJSData;
         ScriptObject free2 = free.GetParent();
         return returnResult;
      }

      /// <summary>
      /// Returns DBNull.Value when the serialized value's runtime type is an array, and the
      /// serialized value itself otherwise. GetType and IsArray are both reached through late
      /// binding.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
         ScriptObject closureInitializer = v.ScriptObjectStackTop().GetParent();
         Object[] parameters = ((StackFrame)(Object)closureInitializer).localVars;
         Object returnResult;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parameters[0]);
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parameters[2]);
         ScriptObject callerHeader = closureInitializer.GetParent();
         LateBinding getTypeBinding = new LateBinding("GetType");
         LateBinding isArrayBinding = new LateBinding("IsArray");
         object serializedValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
         getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(serializedValue, v);
         isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[]{},false,false,v),v);
         if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(),true))
         returnResult = System.DBNull.Value ; else returnResult = serializedValue;
         ScriptObject free = v.ScriptObjectStackTop().GetParent();
         Object[] free_f = ((StackFrame) free).localVars;
         free_f[0] = edvClient;
         free_f[2] = edvJSData;
         ScriptObject free2 = free.GetParent();
         return returnResult;
      }

      /// <summary>
      /// Returns the Name of the variable found by the same sender-or-server rule as EdvVar.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
      public static String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
         ScriptObject closureInitializer = v.ScriptObjectStackTop().GetParent();
         Object[] parameters = ((StackFrame)(Object)closureInitializer).localVars;
         String returnResult;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parameters[0]);
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parameters[2]);
         ScriptObject callerHeader = closureInitializer.GetParent();
         if( edvSender != null ) returnResult = edvSender[varName].Name;
         else
         returnResult = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
         ScriptObject free = v.ScriptObjectStackTop().GetParent();
         Object[] free_f = ((StackFrame) free).localVars;
         free_f[0] = edvClient;
         free_f[2] = edvJSData;
         ScriptObject free2 = free.GetParent();
         return returnResult;
      }

      /// <summary>
      /// Without newName the model-built variable is returned as is; with newName the client clones
      /// it under that name. Only frame slot 0 is read and written, as no script data is needed.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName) {
         ScriptObject closureInitializer = v.ScriptObjectStackTop().GetParent();
         EDV.EDVInterfaces.IVariable returnResult;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)(Object)closureInitializer).localVars[0]);
         ScriptObject callerHeader = closureInitializer.GetParent();
         if( newName == null ) returnResult = EDV.EDVServer.Variable.FromModel(source);
         else
         returnResult = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
         ScriptObject free = v.ScriptObjectStackTop().GetParent();
         ((StackFrame)(Object)free).localVars[0] = edvClient;
         ScriptObject free2 = free.GetParent();
         return returnResult;
      }

      /// <summary>
      /// Non-null args are wrapped in fresh script data for the called code; otherwise the current
      /// call's script data is passed on unchanged.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
      public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
         ScriptObject closureInitializer = v.ScriptObjectStackTop().GetParent();
         Object[] parameters = ((StackFrame)(Object)closureInitializer).localVars;
         Object returnResult;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parameters[0]);
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parameters[2]);
         ScriptObject callerHeader = closureInitializer.GetParent();
         returnResult = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
         ScriptObject free = v.ScriptObjectStackTop().GetParent();
         Object[] free_f = ((StackFrame) free).localVars;
         free_f[0] = edvClient;
         free_f[2] = edvJSData;
         ScriptObject free2 = free.GetParent();
         return returnResult;
      }

      /// <summary>
      /// Debug loop: each string returned by EDVDebug.Pause is evaluated, and its result, or "Error
      /// : " plus the message, becomes localValues shown at the next pause. The loop ends when
      /// Pause returns null.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
      public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject) {
         object message = null, returnValue = null;
         ScriptObject closureInitializer = v.ScriptObjectStackTop().GetParent();
         String toEval;
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)(Object)closureInitializer).localVars[2]);
         ScriptObject callerHeader = closureInitializer.GetParent();
         // The debug id is 0 when the script data compares equal to DBNull.Value. The shown object
         // falls back to @this when thisObject is null or DBNull.Value.
         while( (toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
            try {
               // Before evaluating, the script data goes into the enclosing frame and every local
               // into this method's own frame, so evaluated code can read and assign them by name.
               ScriptObject free = v.ScriptObjectStackTop().GetParent();
               ((StackFrame) free).localVars[2] = edvJSData;
               ScriptObject free_f = free.GetParent();
               Object[] frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
               frame[0] = line;
               frame[1] = localValues;
               frame[2] = thisObject;
               frame[3] = toEval;
               frame[4] = message;
               frame[5] = returnValue;
               frame[6] = edvJSData;
               // Evaluation runs in this engine's current scope, so assignments made by the
               // evaluated text land in the frame slots just written.
               object evaluated = Eval.JScriptEvaluate(toEval, v);
               ScriptObject free2 = v.ScriptObjectStackTop().GetParent();
               // After evaluation, locals are reloaded from the frames so changes made by the
               // evaluated code take effect; localValues is then replaced by the evaluation
               // result.
               edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)(Object)free2).localVars[2]);
               ScriptObject free3 = free2.GetParent();
               Object[] frame_f = ((StackFrame)v.ScriptObjectStackTop()).localVars;
               line = (int)Microsoft.JScript.Convert.Coerce2(frame_f[0], System.TypeCode.Int32, false);
               localValues = (frame_f[1]);
               thisObject = (frame_f[2]);
               toEval = Microsoft.JScript.Convert.ToString(frame_f[3],true);
               message = (frame_f[4]);
               returnValue = (frame_f[5]);
               edvJSData = (EDV.EDVServer.EDVJSData)(frame_f[6]);
               localValues = evaluated;
            } catch(Exception ex) {
               // Any exception is turned into its JScript value and reported as text, so a bad
               // expression does not end the debug loop.
               message = Try.JScriptExceptionValue(ex, v);
               localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message,true));
            }
         }
         // On exit the final locals are written back to both frames, keeping them consistent with
         // the last evaluation.
         ScriptObject free4 = v.ScriptObjectStackTop().GetParent();
         ((StackFrame) free4).localVars[2] = edvJSData;
         ScriptObject free5 = free4.GetParent();
         Object[] frameEnd = ((StackFrame)v.ScriptObjectStackTop()).localVars;
         frameEnd[0] = line;
         frameEnd[1] = localValues;
         frameEnd[2] = thisObject;
         frameEnd[3] = toEval;
         frameEnd[4] = message;
         frameEnd[5] = returnValue;
         frameEnd[6] = edvJSData;
      }

   }

}
