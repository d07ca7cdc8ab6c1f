/*
 * Static helpers let JScript code running under a VsaEngine reach EDV variables and code through
 * the enclosing function's stack frame. Most helpers take the parent of the top script object as
 * that frame, read a Client from local slot 0 and an EDVJSData from slot 2, resolve a name through
 * edvServer.edvar or edvServer.edvcode, then store client and evtVar back into those slots before
 * returning. The linked helpers add one level of indirection by using a variable's string value as
 * the next name. EdvDebugPause instead loops on EDVDebug.Pause, evaluating each returned script
 * string against copied locals until Pause returns null.
 */
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{

public partial class __VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING{
 /// <summary>
 /// Runs code named by another variable's value plus a suffix. The variable pvarlink is read and
 /// its Value turned into text through a late-bound ToString call. psubvar is appended, and the
 /// result goes to edvcode with the same client and evtVar. For example, a link variable holding
 /// "Pump1" with psubvar ".Start" runs "Pump1.Start".
 /// </summary>
 [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
 public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
  // The caller's locals live in the frame one level below the top of the script object stack.
  // Slots 0 and 2 hold the client and event data that each lookup here passes on.
  Microsoft.JScript.ScriptObject __jsParentScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsLocalScope=((Microsoft.JScript.StackFrame)__jsParentScope).localVars;
  global::EDV.EDVServer.Client client=(global::EDV.EDVServer.Client)l__jsLocalScope[0];
  global::EDV.EDVServer.EDVJSData evtVar=(global::EDV.EDVServer.EDVJSData)l__jsLocalScope[2];
  object @this_=(__jsParentScope.GetParent());
  object result=(global::EDV.EDVServer.edvServer.edvcode((global::Microsoft.JScript.Convert.ToString((new global::Microsoft.JScript.LateBinding("ToString"){obj=global::Microsoft.JScript.Convert.ToObject((global::EDV.EDVServer.edvServer.edvar(pvarlink,client,evtVar).Value),v)}).Call(new object[]{},false,false,v),true))+psubvar,client,evtVar));
  // The frame is looked up again rather than reusing __jsParentScope, so client and evtVar are
  // written to whatever frame sits below the top after edvcode has run.
  Microsoft.JScript.ScriptObject __jsExitScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsExitLocals=((Microsoft.JScript.StackFrame)__jsExitScope).localVars;
  l__jsExitLocals[0]=client;
  l__jsExitLocals[2]=evtVar;
  __jsExitScope.GetParent();
  return result;
 }
 
 /// <summary>
 /// Resolves varName relative to edvSender when one is given. Otherwise it resolves through
 /// edvServer.edvar with the caller's client and event data. The IVariable found is returned as is.
 /// </summary>
 [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
 public static global::EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender){
  Microsoft.JScript.ScriptObject __jsParentScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsLocalScope=((Microsoft.JScript.StackFrame)__jsParentScope).localVars;
  global::EDV.EDVInterfaces.IVariable result;
  global::EDV.EDVServer.Client client=(global::EDV.EDVServer.Client)l__jsLocalScope[0];
  global::EDV.EDVServer.EDVJSData evtVar=(global::EDV.EDVServer.EDVJSData)l__jsLocalScope[2];
  object @this_=(__jsParentScope.GetParent());
  // JScriptEquals applies JScript equality, so the server path is taken whenever edvSender
  // compares equal to null.
  if(!global::Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
   result=edvSender[varName];
  else
   result=(global::EDV.EDVServer.edvServer.edvar(varName,client,evtVar));
  Microsoft.JScript.ScriptObject __jsExitScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsExitLocals=((Microsoft.JScript.StackFrame)__jsExitScope).localVars;
  l__jsExitLocals[0]=client;
  l__jsExitLocals[2]=evtVar;
  __jsExitScope.GetParent();
  return result;
 }
 
 /// <summary>
 /// Follows one link. The variable named varLinkName is read and its Value converted to a string
 /// via late-bound ToString, and that string is looked up as a variable name. For example, a link
 /// whose value is "Tank.Level" returns the Tank.Level variable, not the link variable itself.
 /// </summary>
 [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
 public static global::EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName){
  Microsoft.JScript.ScriptObject __jsParentScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsLocalScope=((Microsoft.JScript.StackFrame)__jsParentScope).localVars;
  global::EDV.EDVServer.Client client=(global::EDV.EDVServer.Client)l__jsLocalScope[0];
  global::EDV.EDVServer.EDVJSData evtVar=(global::EDV.EDVServer.EDVJSData)l__jsLocalScope[2];
  object @this_=(__jsParentScope.GetParent());
  global::EDV.EDVInterfaces.IVariable result=(global::EDV.EDVServer.edvServer.edvar((global::Microsoft.JScript.Convert.ToString((new global::Microsoft.JScript.LateBinding("ToString"){obj=global::Microsoft.JScript.Convert.ToObject((global::EDV.EDVServer.edvServer.edvar(varLinkName,client,evtVar).Value),v)}).Call(new object[]{},false,false,v),true)),client,evtVar));
  Microsoft.JScript.ScriptObject __jsExitScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsExitLocals=((Microsoft.JScript.StackFrame)__jsExitScope).localVars;
  l__jsExitLocals[0]=client;
  l__jsExitLocals[2]=evtVar;
  __jsExitScope.GetParent();
  return result;
 }
 
 /// <summary>
 /// Returns only the raw Value of the named variable, resolved with the caller's client and event
 /// data; the IVariable wrapper is not handed back.
 /// </summary>
 [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
 public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
  Microsoft.JScript.ScriptObject __jsParentScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsLocalScope=((Microsoft.JScript.StackFrame)__jsParentScope).localVars;
  global::EDV.EDVServer.Client client=(global::EDV.EDVServer.Client)l__jsLocalScope[0];
  global::EDV.EDVServer.EDVJSData evtVar=(global::EDV.EDVServer.EDVJSData)l__jsLocalScope[2];
  object @this_=(__jsParentScope.GetParent());
  object result=(global::EDV.EDVServer.edvServer.edvar(varName,client,evtVar).Value);
  Microsoft.JScript.ScriptObject __jsExitScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsExitLocals=((Microsoft.JScript.StackFrame)__jsExitScope).localVars;
  l__jsExitLocals[0]=client;
  l__jsExitLocals[2]=evtVar;
  __jsExitScope.GetParent();
  return result;
 }
 
 /// <summary>
 /// Works like EdvVarValue but reads ValueSerialized instead of Value.
 /// </summary>
 [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
 public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
  Microsoft.JScript.ScriptObject __jsParentScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsLocalScope=((Microsoft.JScript.StackFrame)__jsParentScope).localVars;
  object result;
  global::EDV.EDVServer.Client client=(global::EDV.EDVServer.Client)l__jsLocalScope[0];
  global::EDV.EDVServer.EDVJSData evtVar=(global::EDV.EDVServer.EDVJSData)l__jsLocalScope[2];
  object @this_=(__jsParentScope.GetParent());
  result=global::EDV.EDVServer.edvServer.edvar(varName,client,evtVar).ValueSerialized;
  // Array results are returned as DBNull, so callers of EdvVarValueSerialized only get scalar serialized values.
  // This test goes through late-bound GetType().IsArray on the value read from ValueSerialized.
  object output=(global::Microsoft.JScript.Convert.ToBoolean((new global::Microsoft.JScript.LateBinding("IsArray"){obj=global::Microsoft.JScript.Convert.ToObject((new global::Microsoft.JScript.LateBinding("GetType"){obj=global::Microsoft.JScript.Convert.ToObject(result,v)}).Call(new object[]{},false,false,v),v)}).GetNonMissingValue(),true)) ? (System.DBNull.Value) : (result);
  Microsoft.JScript.ScriptObject __jsExitScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsExitLocals=((Microsoft.JScript.StackFrame)__jsExitScope).localVars;
  l__jsExitLocals[0]=client;
  l__jsExitLocals[2]=evtVar;
  __jsExitScope.GetParent();
  return output;
 }
 
 [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
 public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender){
  Microsoft.JScript.ScriptObject __jsParentScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsLocalScope=((Microsoft.JScript.StackFrame)__jsParentScope).localVars;
  global::EDV.EDVServer.Client client=(global::EDV.EDVServer.Client)l__jsLocalScope[0];
  global::EDV.EDVServer.EDVJSData evtVar=(global::EDV.EDVServer.EDVJSData)l__jsLocalScope[2];
  object @this_=(__jsParentScope.GetParent());
  // Same sender fallback as EdvVar, but only the Name is returned.
  string result=((!global::Microsoft.JScript.Equality.JScriptEquals(edvSender,null))?((edvSender[varName].Name)):((global::EDV.EDVServer.edvServer.edvar(varName,client,evtVar).Name)));
  Microsoft.JScript.ScriptObject __jsExitScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsExitLocals=((Microsoft.JScript.StackFrame)__jsExitScope).localVars;
  l__jsExitLocals[0]=client;
  l__jsExitLocals[2]=evtVar;
  __jsExitScope.GetParent();
  return result;
 }
 
 /// <summary>
 /// Builds a variable from a model object. With newName null, the Variable.FromModel result is
 /// returned directly; otherwise it is cloned through the client under newName. Only slot 0 is read
 /// and written back, since nothing here uses the event data.
 /// </summary>
 [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
 public static global::EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName){
  Microsoft.JScript.ScriptObject __jsParentScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsLocalScope=((Microsoft.JScript.StackFrame)__jsParentScope).localVars;
  global::EDV.EDVInterfaces.IVariable result;
  global::EDV.EDVServer.Client client=(global::EDV.EDVServer.Client)l__jsLocalScope[0];
  object @this_=(__jsParentScope.GetParent());
  if(newName==null)
   result=global::EDV.EDVServer.Variable.FromModel(source);
  else
   result=client.Clone((global::EDV.EDVInterfaces.IVariable)global::EDV.EDVServer.Variable.FromModel(source),newName);
  Microsoft.JScript.ScriptObject __jsExitScope=v.ScriptObjectStackTop().GetParent();
  ((Microsoft.JScript.StackFrame)__jsExitScope).localVars[0]=client;
  __jsExitScope.GetParent();
  return result;
 }
 
 /// <summary>
 /// Runs pvar through edvServer.edvcode. A non-null args is wrapped in a new EDVJSData and used for
 /// this call only, while a null args reuses the caller's evtVar. In both cases the caller's own
 /// evtVar is what gets written back to slot 2.
 /// </summary>
 [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
 public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
  Microsoft.JScript.ScriptObject __jsParentScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsLocalScope=((Microsoft.JScript.StackFrame)__jsParentScope).localVars;
  global::EDV.EDVServer.Client client=(global::EDV.EDVServer.Client)l__jsLocalScope[0];
  global::EDV.EDVServer.EDVJSData evtVar=(global::EDV.EDVServer.EDVJSData)l__jsLocalScope[2];
  object @this_=(__jsParentScope.GetParent());
  object result=(global::EDV.EDVServer.edvServer.edvcode(pvar,client,((args!=null)?((new global::EDV.EDVServer.EDVJSData(args))):(evtVar))));
  Microsoft.JScript.ScriptObject __jsExitScope=v.ScriptObjectStackTop().GetParent();
  object[] l__jsExitLocals=((Microsoft.JScript.StackFrame)__jsExitScope).localVars;
  l__jsExitLocals[0]=client;
  l__jsExitLocals[2]=evtVar;
  __jsExitScope.GetParent();
  return result;
 }
 
 /// <summary>
 /// Debugger hook that blocks in EDVDebug.Pause and evaluates each script string it returns in the
 /// context of this call. Each pass sends a debug id, the line, the current localValues and a this
 /// object. The loop ends as soon as Pause returns null.
 /// </summary>
 [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.HasStackFrame)]
 public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject){
  string result;string js;object __jsException=null;object __jsResult=null;
  global::EDV.EDVServer.EDVJSData evtVar;
  Microsoft.JScript.ScriptObject __jsParentScope=v.ScriptObjectStackTop().GetParent();
  // Unlike the other helpers, the client slot is not read here; only evtVar is needed, for its
  // edvDebugId.
  evtVar=(global::EDV.EDVServer.EDVJSData)((((Microsoft.JScript.StackFrame)__jsParentScope).localVars)[2]);
  object @this_=(__jsParentScope.GetParent());
  // The debug id is 0 when evtVar compares equal to DBNull, and a null or DBNull thisObject is
  // replaced by @this. After the first pass, localValues carries the previous evaluation's result
  // or error text, so Pause sees the outcome of the last script it returned.
  while((result=js=(global::EDV.EDVServer.EDVDebug.Pause(((!global::Microsoft.JScript.Equality.JScriptEquals(evtVar,global::System.DBNull.Value))?((evtVar.edvDebugId)):(0L)),line,localValues,(((global::Microsoft.JScript.Equality.JScriptEquals(thisObject,null)||global::Microsoft.JScript.Equality.JScriptEquals(thisObject,global::System.DBNull.Value)))?(@this):(thisObject)))))!=null){
   try{
    // evtVar is pushed into the caller's slot 2 before evaluation so the evaluated script works
    // with the current event data.
    Microsoft.JScript.ScriptObject __jsOldScope=v.ScriptObjectStackTop().GetParent();
    ((((Microsoft.JScript.StackFrame)__jsOldScope).localVars)[2])=evtVar;
    __jsOldScope.GetParent();
    // Slots 0 to 6 of the current frame mirror this method's parameters and locals. Copying them
    // in lets the evaluated script read and assign line, localValues, thisObject, js and the
    // others.
    Microsoft.JScript.StackFrame frame=(Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
    ((frame.localVars)[0])=line;
    ((frame.localVars)[1])=localValues;
    ((frame.localVars)[2])=thisObject;
    ((frame.localVars)[3])=js;
    ((frame.localVars)[4])=__jsException;
    ((frame.localVars)[5])=__jsResult;
    ((frame.localVars)[6])=evtVar;
    // Runs js with the engine, so its result becomes the next localValues and any thrown exception
    // lands in the catch below.
    object evaluated=(global::Microsoft.JScript.Eval.JScriptEvaluate(js,v));
    Microsoft.JScript.ScriptObject __jsNewScope=v.ScriptObjectStackTop().GetParent();
    // evtVar is first re-read from the caller's slot 2, but slot 6 of the current frame is read
    // later in this block, and that value is the one kept.
    evtVar=(global::EDV.EDVServer.EDVJSData)((((Microsoft.JScript.StackFrame)__jsNewScope).localVars)[2]);
    __jsNewScope.GetParent();
    Microsoft.JScript.StackFrame frame_=(Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
    // line is coerced back to Int32 because the evaluated script may have stored any value in slot
    // 0.
    line=(int)global::Microsoft.JScript.Convert.Coerce2((frame_.localVars)[0],System.TypeCode.Int32,false);
    localValues=(frame_.localVars)[1];
    thisObject=(frame_.localVars)[2];
    js=global::Microsoft.JScript.Convert.ToString((frame_.localVars)[3],true);
    __jsException=(frame_.localVars)[4];
    __jsResult=(frame_.localVars)[5];
    evtVar=(global::EDV.EDVServer.EDVJSData)((frame_.localVars)[6]);
    // Replaces the localValues just read back with the evaluation result, which is what the next
    // Pause call receives.
    localValues=evaluated;
   }catch(global::System.Exception __jsException__){
    // Any exception from evaluation becomes a JScript exception value. It is reported to the next
    // Pause call as text prefixed "Error : " in place of localValues, and the loop continues.
    __jsException=global::Microsoft.JScript.Try.JScriptExceptionValue(__jsException__,v);
    localValues="Error : "+global::Microsoft.JScript.Convert.ToString(__jsException,true);
   }
  }
  // Once Pause returns null, evtVar goes back to the caller's slot 2 and all seven values to the
  // current frame. Changes made by the evaluated scripts therefore remain in those slots after the
  // helper returns.
  Microsoft.JScript.ScriptObject __jsFinalScope=v.ScriptObjectStackTop().GetParent();
  ((((Microsoft.JScript.StackFrame)__jsFinalScope).localVars)[2])=evtVar;
  __jsFinalScope.GetParent();
  Microsoft.JScript.StackFrame __jsFinalGuard=(Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
  ((__jsFinalGuard.localVars)[0])=line;
  ((__jsFinalGuard.localVars)[1])=localValues;
  ((__jsFinalGuard.localVars)[2])=thisObject;
  ((__jsFinalGuard.localVars)[3])=js;
  ((__jsFinalGuard.localVars)[4])=__jsException;
  ((__jsFinalGuard.localVars)[5])=__jsResult;
  ((__jsFinalGuard.localVars)[6])=evtVar;
 }
}

}
