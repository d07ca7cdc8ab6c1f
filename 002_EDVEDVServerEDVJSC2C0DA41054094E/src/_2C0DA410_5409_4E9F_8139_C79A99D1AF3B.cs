/*
 * Gives a JScript engine a set of script-callable helper functions and binds them, with the
 * client, sender and script data, into one stack frame. ValueFromScript pushes a fifteen-slot
 * frame and builds nine function objects, each backed by one static method here. It stores them
 * with session and arguments, then pops the frame before returning. Most helpers read the Client
 * from slot 0 and the EDVJSData from slot 2 of the enclosing frame, call edvServer, EDVDebug,
 * Variable or the client, and write those slots back before returning. EdvNew uses only slot 0 and
 * EdvDebugPause only slot 2.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
   using Microsoft.JScript;
   using Microsoft.JScript.Vsa;
   using EDV.EDVInterfaces;
   using EDV.EDVServer;
   using System;
   
   /// <summary>
   /// Script-backed variable type derived from JSCVariable. Each static method below is named as
   /// the implementation of one function declared in ValueFromScript, so its parameters and the
   /// slot indices it uses must stay aligned with the JSLocalField tables there.
   /// </summary>
   [Serializable()]
   public class
   __VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING : JSCVariable
   {
      /// <summary>
      /// Called first by the constructor; its body is empty, so it sets no state.
      /// </summary>
      private void Init() {
      }

      /// <summary>
      /// Links a Variable to this script object; edvClient is accepted but not read here.
      /// </summary>
      public __VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient) {
         Init();
         // me is assigned inside the comparison, so it holds v even when the early return is
         // taken; when v compares equal to DBNull.Value under JScript equality, jscObject is left
         // unset.
         if (Microsoft.JScript.Equality.JScriptEquals((System.Object)(me = v), (System.Object)System.DBNull.Value)) return;
         // Gives the Variable a reference back to this instance.
         me.jscObject = this;
      }

      /// <summary>
      /// Resolves a code name indirectly: the value of the variable named pvarlink is turned into a
      /// string, psubvar is appended, and the result is run through edvServer.edvcode with the
      /// enclosing client and script data. For example, if that variable holds "Mail" and psubvar
      /// is "Send", edvcode receives "MailSend".
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.Object EdvCodeLinked(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String pvarlink,System.String psubvar) {
         // The parent of the top of the engine's script object stack is taken as the enclosing
         // frame that ValueFromScript laid out; the cast throws if that object is not a
         // StackFrame.
         Microsoft.JScript.ScriptObject scope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrame = ((Microsoft.JScript.StackFrame)scope).localVars;
         {}
         System.Object @return;
         // Slot 0 holds the Client and slot 2 the EDVJSData, matching the order of
         // ValueFromScript's frame table; a slot holding another type makes these casts throw.
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame[0];
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame[2];
         {}
         // The parent is fetched and its result discarded; no value used below depends on it.
         scope.GetParent();
         // The looked-up Value is wrapped by Convert.ToObject, and ToString is resolved on it at
         // run time through LateBinding, with no arguments.
         Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
         valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar((System.String)pvarlink,edvClient,edvJSData).Value,v);
         // Convert.ToString turns the call result into a string before psubvar is concatenated;
         // the joined string is the code name passed to edvcode.
         @return = EDV.EDVServer.edvServer.edvcode((System.Object)(Microsoft.JScript.Convert.ToString(valueToString.Call(new System.Object[]{},false,false,v),true) + (System.String)psubvar),edvClient,edvJSData);
         {}
         // The enclosing frame is looked up again, and slots 0 and 2 receive this call's copies of
         // the closed-over variables; neither is reassigned in this method, so the stored values
         // equal those read at the start.
         Microsoft.JScript.ScriptObject scopeAtEnd = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrameAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
         {}
         stackFrameAtEnd[0] = edvClient;
         stackFrameAtEnd[2] = edvJSData;
         {}
         scopeAtEnd.GetParent();
         return @return;
      }

      /// <summary>
      /// Returns a variable by name: when edvSender is given, the lookup goes through that
      /// Variable's indexer, otherwise edvServer.edvar resolves the name with the enclosing client
      /// and script data.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName,EDV.EDVServer.Variable edvSender) {
         Microsoft.JScript.ScriptObject scope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrame = ((Microsoft.JScript.StackFrame)scope).localVars;
         {}
         EDV.EDVInterfaces.IVariable @return;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame[0];
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame[2];
         {}
         scope.GetParent();
         // Only a null sender falls through to the server lookup; any non-null sender decides the
         // result alone.
         if (edvSender != null) {
            @return = edvSender[varName];
         }
         else {
            @return = EDV.EDVServer.edvServer.edvar((System.String)varName,edvClient,edvJSData);
         }
         {}
         // Same write-back of slots 0 and 2 as in EdvCodeLinked.
         Microsoft.JScript.ScriptObject scopeAtEnd = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrameAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
         {}
         stackFrameAtEnd[0] = edvClient;
         stackFrameAtEnd[2] = edvJSData;
         {}
         scopeAtEnd.GetParent();
         return @return;
      }

      /// <summary>
      /// Follows one level of indirection: the variable named varLinkName is looked up, its value
      /// is turned into a string with a late-bound ToString, and that string names the variable
      /// returned. For example, if varLinkName names a variable whose value is "Target", the result
      /// is the variable edvServer.edvar finds for "Target".
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varLinkName) {
         Microsoft.JScript.ScriptObject scope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrame = ((Microsoft.JScript.StackFrame)scope).localVars;
         {}
         EDV.EDVInterfaces.IVariable @return;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame[0];
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame[2];
         {}
         scope.GetParent();
         Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
         valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar((System.String)varLinkName,edvClient,edvJSData).Value,v);
         // Both lookups use the same client and script data, so the link and its target are
         // resolved in the same context.
         @return = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new System.Object[]{},false,false,v),true),edvClient,edvJSData);
         {}
         Microsoft.JScript.ScriptObject scopeAtEnd = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrameAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
         {}
         stackFrameAtEnd[0] = edvClient;
         stackFrameAtEnd[2] = edvJSData;
         {}
         scopeAtEnd.GetParent();
         return @return;
      }

      /// <summary>
      /// Returns the Value of the named variable as found by edvServer.edvar, with no conversion.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.Object EdvVarValue(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName) {
         Microsoft.JScript.ScriptObject scope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrame = ((Microsoft.JScript.StackFrame)scope).localVars;
         {}
         System.Object @return;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame[0];
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame[2];
         {}
         scope.GetParent();
         // The variable object itself is not kept; only its Value leaves this method.
         @return = EDV.EDVServer.edvServer.edvar((System.String)varName,edvClient,edvJSData).Value;
         {}
         Microsoft.JScript.ScriptObject scopeAtEnd = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrameAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
         {}
         stackFrameAtEnd[0] = edvClient;
         stackFrameAtEnd[2] = edvJSData;
         {}
         scopeAtEnd.GetParent();
         return @return;
      }

      /// <summary>
      /// Returns the ValueSerialized form of the named variable unless its runtime type is an
      /// array, in which case DBNull.Value, the engine's null, is returned. For example, a
      /// serialized byte array yields DBNull.Value while a string comes back as is.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.Object EdvVarValueSerialized(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName) {
         Microsoft.JScript.ScriptObject scope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrame = ((Microsoft.JScript.StackFrame)scope).localVars;
         {}
         System.Object value;
         System.Object @return;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame[0];
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame[2];
         {}
         scope.GetParent();
         Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
         Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
         // The serialized value is read once and kept in value, so GetType, IsArray and the
         // returned value all refer to the same object.
         value = EDV.EDVServer.edvServer.edvar((System.String)varName,edvClient,edvJSData).ValueSerialized;
         // GetType is invoked late-bound on the value, and IsArray is then read as a property of
         // the returned Type object.
         getType.obj = Microsoft.JScript.Convert.ToObject(value,v);
         isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[]{},false,false,v),v);
         // GetNonMissingValue reads the IsArray property and ToBoolean turns it into the branch
         // condition.
         if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(),true)) {
            @return = System.DBNull.Value;
         }
         else {
            @return = value;
         }
         {}
         Microsoft.JScript.ScriptObject scopeAtEnd = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrameAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
         {}
         stackFrameAtEnd[0] = edvClient;
         stackFrameAtEnd[2] = edvJSData;
         {}
         scopeAtEnd.GetParent();
         return @return;
      }

      /// <summary>
      /// Returns the Name of the variable found the same way EdvVar finds it: through edvSender's
      /// indexer when a sender is given, otherwise through edvServer.edvar.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.String EdvVarName(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.String varName,EDV.EDVServer.Variable edvSender) {
         Microsoft.JScript.ScriptObject scope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrame = ((Microsoft.JScript.StackFrame)scope).localVars;
         {}
         System.String @return;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame[0];
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame[2];
         {}
         scope.GetParent();
         if (edvSender != null) {
            @return = edvSender[varName].Name;
         }
         else {
            @return = EDV.EDVServer.edvServer.edvar((System.String)varName,edvClient,edvJSData).Name;
         }
         {}
         Microsoft.JScript.ScriptObject scopeAtEnd = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrameAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
         {}
         stackFrameAtEnd[0] = edvClient;
         stackFrameAtEnd[2] = edvJSData;
         {}
         scopeAtEnd.GetParent();
         return @return;
      }

      /// <summary>
      /// Builds a Variable from source with Variable.FromModel; when newName is given, that result
      /// is passed to the client's Clone with the name and the clone is returned instead. It reads
      /// only slot 0 from the enclosing frame and writes back only that slot.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.Object source,System.String newName) {
         Microsoft.JScript.ScriptObject scope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         EDV.EDVInterfaces.IVariable @return;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)scope).localVars[0];
         scope.GetParent();
         // A null newName selects the plain FromModel result; any non-null name goes through
         // Clone.
         if (newName == null) {
            @return = EDV.EDVServer.Variable.FromModel((System.Object)(source));
         }
         else {
            @return = edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel((System.Object)(source))),(System.String)newName);
         }
         {}
         Microsoft.JScript.ScriptObject scopeAtEnd = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrameAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
         {}
         stackFrameAtEnd[0] = edvClient;
         {}
         scopeAtEnd.GetParent();
         return @return;
      }

      /// <summary>
      /// Runs code through edvServer.edvcode with the enclosing client; when args is non-null a new
      /// EDVJSData is built from it, otherwise the enclosing script data is passed through.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.Object EdvCode(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.Object pvar,System.Object args) {
         Microsoft.JScript.ScriptObject scope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrame = ((Microsoft.JScript.StackFrame)scope).localVars;
         {}
         System.Object @return;
         EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame[0];
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame[2];
         {}
         scope.GetParent();
         @return = EDV.EDVServer.edvServer.edvcode((System.Object)(pvar),edvClient,((args != null) ? new EDV.EDVServer.EDVJSData((System.Object)(args)) : edvJSData));
         {}
         Microsoft.JScript.ScriptObject scopeAtEnd = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.Object[] stackFrameAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
         {}
         // The write-back stores the enclosing edvJSData, not the one built from args, which is
         // not kept in the frame.
         stackFrameAtEnd[0] = edvClient;
         stackFrameAtEnd[2] = edvJSData;
         {}
         scopeAtEnd.GetParent();
         return @return;
      }

      /// <summary>
      /// Debugger hook: calls EDVDebug.Pause with a debug id, the line, the current localValues and
      /// a this object, and while Pause returns a non-null string, evaluates it and hands the
      /// result, or an error text, to the next Pause as localValues. HasStackFrame gives it its own
      /// frame, so its seven locals live in that frame's slots 0 to 6 and are copied out before
      /// each eval and back in after it, letting evaluated text read and assign them by name.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static void EdvDebugPause(System.Object @this,Microsoft.JScript.Vsa.VsaEngine v,System.Int32 line,System.Object localValues,System.Object thisObject) {
         System.Object msg = null, returnValue = null;
         Microsoft.JScript.ScriptObject scope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
         System.String toEval;
         // Only slot 2 is needed from the enclosing frame; the client is not used here.
         EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scope).localVars[2];
         scope.GetParent();
         // The debug id is 0 when edvJSData compares equal to DBNull.Value under JScript equality,
         // otherwise edvJSData.edvDebugId; a null or DBNull thisObject is replaced by @this. The
         // loop ends when Pause returns null.
         while(((toEval = EDV.EDVServer.EDVDebug.Pause((long)(Microsoft.JScript.Equality.JScriptEquals((System.Object)edvJSData, (System.Object)System.DBNull.Value) ? 0 : edvJSData.edvDebugId),(int)line,(System.Object)(localValues),(System.Object)((Microsoft.JScript.Equality.JScriptEquals(thisObject, (System.Object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (System.Object)System.DBNull.Value)) ? @this : thisObject))) != null)) try {
            // Before each eval, the enclosing frame's slot 2 receives the current edvJSData, since
            // evaluated text may reach it through the enclosing scope.
            Microsoft.JScript.StackFrame scopeBefore = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            scopeBefore.localVars[2] = edvJSData;
            scopeBefore.GetParent();
            // The method's own frame is filled from the C# locals in the order of its JSLocalField
            // table, so eval sees the current values; slot 4 holds msg and slot 6 edvJSData.
            Microsoft.JScript.StackFrame frameBefore = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
            frameBefore.localVars[0] = line;
            frameBefore.localVars[1] = localValues;
            frameBefore.localVars[2] = thisObject;
            frameBefore.localVars[3] = toEval;
            frameBefore.localVars[4] = msg;
            frameBefore.localVars[5] = returnValue;
            frameBefore.localVars[6] = edvJSData;
            // Evaluates the text returned by Pause with this engine; the result becomes the next
            // localValues.
            System.Object result = Microsoft.JScript.Eval.JScriptEvaluate((System.Object)toEval,v);
            // After eval, each local is read back from the frames, so assignments made by the
            // evaluated text, such as changing line or thisObject, carry into the next Pause call.
            Microsoft.JScript.StackFrame scopeAfter = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            edvJSData = (EDV.EDVServer.EDVJSData)scopeAfter.localVars[2];
            scopeAfter.GetParent();
            Microsoft.JScript.StackFrame frameAfter = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
            // Slot 0 is coerced to Int32 because evaluated text may have stored a non-integer
            // value there.
            line = (int)Microsoft.JScript.Convert.Coerce2(frameAfter.localVars[0], TypeCode.Int32, false);
            localValues = frameAfter.localVars[1];
            thisObject = frameAfter.localVars[2];
            toEval = Microsoft.JScript.Convert.ToString(frameAfter.localVars[3], true);
            msg = frameAfter.localVars[4];
            returnValue = frameAfter.localVars[5];
            // edvJSData was just read from the enclosing slot 2 and is overwritten here by the own
            // frame's slot 6, so slot 6 wins when both were changed.
            edvJSData = (EDV.EDVServer.EDVJSData)frameAfter.localVars[6];
            // Set last, so the eval result replaces any value the evaluated text assigned to
            // localValues; for example, evaluating "2 * 3" makes 6 the localValues handed to the
            // next Pause.
            localValues = result;
         } catch (System.Exception e) {
            // When eval throws, the read-back above is skipped and the locals keep their pre-eval
            // values; msg gets the script-level exception value and localValues becomes "Error : "
            // followed by its string form, which Pause receives next.
            msg = Microsoft.JScript.Try.JScriptExceptionValue((System.Object)e,v);
            localValues = "Error : " + Microsoft.JScript.Convert.ToString(((System.Object)msg),true);
         }
         {}
         // Final write-back after the loop leaves the enclosing slot 2 and the own frame slots
         // holding this method's last values.
         Microsoft.JScript.StackFrame scopeAtEnd = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
         scopeAtEnd.localVars[2] = edvJSData;
         scopeAtEnd.GetParent();
         Microsoft.JScript.StackFrame frameAtEnd = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
         frameAtEnd.localVars[0] = line;
         frameAtEnd.localVars[1] = localValues;
         frameAtEnd.localVars[2] = thisObject;
         frameAtEnd.localVars[3] = toEval;
         frameAtEnd.localVars[4] = msg;
         frameAtEnd.localVars[5] = returnValue;
         frameAtEnd.localVars[6] = edvJSData;
      }

      /// <summary>
      /// Pushes a frame with fifteen named slots, declares the nine helper functions as script
      /// function objects, fills the slots with the client, sender, script data, those functions,
      /// session and arguments, and pops the frame in finally. The helpers hard-code slot 0 for
      /// edvClient and slot 2 for edvJSData, so those positions must not move.
      /// </summary>
      [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
      public override Object ValueFromScript
         (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
      {
         // The order of this JSLocalField table fixes the slot indices written below and read by
         // the helpers; inserting or reordering entries shifts them all.
         Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),
            new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
            new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),
            new Microsoft.JScript.JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),
            new Microsoft.JScript.JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),
            new Microsoft.JScript.JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),
            new Microsoft.JScript.JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),
            new Microsoft.JScript.JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),
            new Microsoft.JScript.JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),
            new Microsoft.JScript.JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),
            new Microsoft.JScript.JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),
            new Microsoft.JScript.JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),
            new Microsoft.JScript.JSLocalField("session",typeof(System.Object).TypeHandle,12),
            new Microsoft.JScript.JSLocalField("arguments",typeof(System.Object).TypeHandle,13),
            new Microsoft.JScript.JSLocalField("return value",typeof(System.Object).TypeHandle,14)
			},
         ((Microsoft.JScript.INeedEngine)this).GetEngine());
         Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, 
            edvarname, edvnew, edvcode, edvDebugPause;
         System.Object session, @arguments, @return = null;
         {}
         // The try/finally pops the frame pushed above even if a declaration or a slot write
         // throws, keeping the engine's script object stack balanced.
         try {
            // Each declaration gives the function name, the static method behind it, its parameter
            // names, a JSLocalField table for its locals, and its JScript text; in most tables the
            // parameters come first, then the return value, then the closed-over edvClient and
            // edvJSData.
            edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING).TypeHandle,
               "edvcodelinked","EdvCodeLinked",new System.String[] {
               "pvarlink",
               "psubvar"},new Microsoft.JScript.JSLocalField[] {
               new Microsoft.JScript.JSLocalField("pvarlink",typeof(System.String).TypeHandle,0),
               new Microsoft.JScript.JSLocalField("psubvar",typeof(System.String).TypeHandle,1),
               new Microsoft.JScript.JSLocalField("return value",typeof(System.Object).TypeHandle,2),
               new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
               new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,
               "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" + 
               "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" + 
               "\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
            edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING).TypeHandle,
               "edvar","EdvVar",new System.String[] {
               "varName",
               "edvSender"},new Microsoft.JScript.JSLocalField[] {
               new Microsoft.JScript.JSLocalField("varName",typeof(System.String).TypeHandle,0),
               new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
               new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),
               new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
               new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,
               "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" + 
               "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" + 
               "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" + 
               "\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
            edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING).TypeHandle,
               "edvarlinked","EdvVarLinked",new System.String[] {
               "varLinkName"},new Microsoft.JScript.JSLocalField[] {
               new Microsoft.JScript.JSLocalField("varLinkName",typeof(System.String).TypeHandle,0),
               new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),
               new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),
               new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,
               "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" + 
               "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" + 
               "\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
            edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING).TypeHandle,
               "edvarvalue","EdvVarValue",new System.String[] {
               "varName"},new Microsoft.JScript.JSLocalField[] {
               new Microsoft.JScript.JSLocalField("varName",typeof(System.String).TypeHandle,0),
               new Microsoft.JScript.JSLocalField("return value",typeof(System.Object).TypeHandle,1),
               new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),
               new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,
               "function edvarvalue(varName : String) {\r\n" + 
               "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" + 
               "\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
            edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING).TypeHandle,
               "edvarvalueserialized","EdvVarValueSerialized",new System.String[] {
               "varName"},new Microsoft.JScript.JSLocalField[] {
               new Microsoft.JScript.JSLocalField("varName",typeof(System.String).TypeHandle,0),
               new Microsoft.JScript.JSLocalField("value",typeof(System.Object).TypeHandle,1),
               new Microsoft.JScript.JSLocalField("return value",typeof(System.Object).TypeHandle,2),
               new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
               new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,
               "function edvarvalueserialized(varName : String)\t{\r\n" + 
               "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" + 
               "\t\t\t\tif (value.GetType().IsArray)\r\n" + 
               "\t\t\t\t\treturn null;\r\n" + 
               "\t\t\t\treturn value;\r\n" + 
               "\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
            edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING).TypeHandle,
               "edvarname","EdvVarName",new System.String[] {
               "varName",
               "edvSender"},new Microsoft.JScript.JSLocalField[] {
               new Microsoft.JScript.JSLocalField("varName",typeof(System.String).TypeHandle,0),
               new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
               new Microsoft.JScript.JSLocalField("return value",typeof(System.String).TypeHandle,2),
               new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
               new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,
               "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" + 
               "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" + 
               "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" + 
               "\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
            // This table has no edvJSData entry, in line with EdvNew reading only the client.
            edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING).TypeHandle,
               "edvnew","EdvNew",new System.String[] {
               "source",
               "newName"},new Microsoft.JScript.JSLocalField[] {
               new Microsoft.JScript.JSLocalField("source",typeof(System.Object).TypeHandle,0),
               new Microsoft.JScript.JSLocalField("newName",typeof(System.String).TypeHandle,1),
               new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),
               new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)},false,false,
               "function edvnew(source, newName : String) : IVariable {\r\n" + 
               "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" + 
               "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" + 
               "\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
            edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING).TypeHandle,
               "edvcode","EdvCode",new System.String[] {
               "pvar",
               "args"},new Microsoft.JScript.JSLocalField[] {
               new Microsoft.JScript.JSLocalField("pvar",typeof(System.Object).TypeHandle,0),
               new Microsoft.JScript.JSLocalField("args",typeof(System.Object).TypeHandle,1),
               new Microsoft.JScript.JSLocalField("return value",typeof(System.Object).TypeHandle,2),
               new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
               new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,
               "function edvcode(pvar : Object, args) : Object {\r\n" + 
               "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" + 
               "\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
            // The only declaration passing true for the first flag, which pairs with the
            // HasStackFrame attribute on EdvDebugPause; the seven entries fix the slot order that
            // method copies to and from.
            edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_EMAIL_SMTP_PASSWORD_ONSCRIPTING).TypeHandle,
               "edvDebugPause","EdvDebugPause",new System.String[] {
               "line",
               "localValues",
               "thisObject"},new Microsoft.JScript.JSLocalField[] {
               new Microsoft.JScript.JSLocalField("line",typeof(System.Int32).TypeHandle,0),
               new Microsoft.JScript.JSLocalField("localValues",typeof(System.Object).TypeHandle,1),
               new Microsoft.JScript.JSLocalField("thisObject",typeof(System.Object).TypeHandle,2),
               new Microsoft.JScript.JSLocalField("toEval",typeof(System.String).TypeHandle,3),
               new Microsoft.JScript.JSLocalField("msg:535",typeof(System.Object).TypeHandle,4),
               new Microsoft.JScript.JSLocalField("return value",typeof(System.Object).TypeHandle,5),
               new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)},true,false,
               "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" + 
               "\t\t\t\tvar toEval : String;\r\n" + 
               "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" + 
               "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" + 
               "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" + 
               "\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
            // session is the client's jsObject, or null when edvClient compares equal to
            // DBNull.Value under JScript equality; arguments is derived from edvJSData the same
            // way.
            session = (!Microsoft.JScript.Equality.JScriptEquals((System.Object)edvClient, (System.Object)System.DBNull.Value)) ? (System.Object)edvClient.jsObject : null;
            @arguments = (!Microsoft.JScript.Equality.JScriptEquals((System.Object)edvJSData, (System.Object)System.DBNull.Value)) ? (System.Object)edvJSData.Arguments : null;
            // The frame pushed at the start is the top of the script object stack at this point,
            // so its localVars receive the values in table order.
            Microsoft.JScript.StackFrame stackFrame = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
            stackFrame.localVars[0] = edvClient;
            stackFrame.localVars[1] = edvSender;
            stackFrame.localVars[2] = edvJSData;
            stackFrame.localVars[3] = edvcodelinked;
            stackFrame.localVars[4] = edvar;
            stackFrame.localVars[5] = edvarlinked;
            stackFrame.localVars[6] = edvarvalue;
            stackFrame.localVars[7] = edvarvalueserialized;
            stackFrame.localVars[8] = edvarname;
            stackFrame.localVars[9] = edvnew;
            stackFrame.localVars[10] = edvcode;
            stackFrame.localVars[11] = edvDebugPause;
            stackFrame.localVars[12] = session;
            stackFrame.localVars[13] = @arguments;
            stackFrame.localVars[14] = @return;
         }
         finally {
            ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
         }
         {}
         // @return is initialised to null and not reassigned, so this method returns null once the
         // frame has been popped.
         return @return;
      }

      public const double _edvjsc_time = 1.8331867016686388e+21;
      public static Object _edvjsc_source = "";
      public static System.Int32 _edvjsc_line = 40440;
   }
   
}
