/*
 * Helper functions nested inside a script function give the script access to EDV variables and
 * code through edvServer. Each one reads the calling frame's locals, with a Client in slot 0 and
 * an EDVJSData in slot 2, and does one lookup or call. It then writes those values back into slots
 * 0 and 2 before returning. EdvDebugPause loops on EDVDebug.Pause, evaluating each expression it
 * returns inside the engine. Around each evaluation it copies its locals into its frame and back,
 * so the expression can read and change them.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Microsoft.JScript;
using Convert = Microsoft.JScript.Convert;
using StackFrame = Microsoft.JScript.StackFrame;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
  public partial class __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DOWORK_ONCHANGING:JSCVariable {
    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCodeLinked(object @this,Microsoft.JScript.Vsa.VsaEngine v,string pvarlink,string psubvar) {
      // The calling frame is the parent of the engine's current scope top; the casts below expect
      // a Client in slot 0 and an EDVJSData in slot 2, and throw InvalidCastException otherwise.
      ScriptObject stackFrame=v.ScriptObjectStackTop().GetParent();
      object[] localVars=((StackFrame)stackFrame).localVars;
      object result;
      Client client=(Client)localVars[0];
      EDVJSData edvData=(EDVJSData)localVars[2];
      ScriptObject enclosingParent=stackFrame.GetParent();
      var toStringBinding=new LateBinding("ToString");
      {
        // Resolves pvarlink, turns its Value to text through a late-bound ToString call and
        // appends psubvar, giving the name of the code to run; for example a value of "ORDER" with
        // psubvar ".SAVE" runs "ORDER.SAVE".
        toStringBinding.obj=Convert.ToObject((edvServer.edvar(pvarlink,client,edvData)).Value,v);
        result=edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[0],false,false,v),true)+psubvar,client,edvData);
        // Fetches the frame again after the call and stores client and data back into slots 0 and
        // 2, so the caller holds these values when control returns.
        ScriptObject writeBackFrame=v.ScriptObjectStackTop().GetParent();
        object[] localVars2=((StackFrame)writeBackFrame).localVars;
        localVars2[0]=client;
        localVars2[2]=edvData;
        writeBackFrame.GetParent();
        return result;
      }
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvVar(object @this,Microsoft.JScript.Vsa.VsaEngine v,string varName,Variable edvSender) {
      ScriptObject stackFrame=v.ScriptObjectStackTop().GetParent();
      object[] localVars=((StackFrame)stackFrame).localVars;
      IVariable result;
      Client client=(Client)localVars[0];
      EDVJSData edvData=(EDVJSData)localVars[2];
      ScriptObject enclosingParent=stackFrame.GetParent();
      // When a sender variable is given, the name is looked up through its indexer; only when it
      // is null does the lookup go through edvServer with the frame's client and data.
      if(!Equality.JScriptEquals(edvSender,null)) result=edvSender[varName];
      else result=edvServer.edvar(varName,client,edvData);

      {
        // Same write-back of slots 0 and 2 as in the other helpers.
        ScriptObject writeBackFrame=v.ScriptObjectStackTop().GetParent();
        object[] localVars2=((StackFrame)writeBackFrame).localVars;
        localVars2[0]=client;
        localVars2[2]=edvData;
        writeBackFrame.GetParent();
        return result;
      }
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvVarLinked(object @this,Microsoft.JScript.Vsa.VsaEngine v,string varLinkName) {
      ScriptObject stackFrame=v.ScriptObjectStackTop().GetParent();
      object[] localVars=((StackFrame)stackFrame).localVars;
      IVariable result;
      Client client=(Client)localVars[0];
      EDVJSData edvData=(EDVJSData)localVars[2];
      ScriptObject enclosingParent=stackFrame.GetParent();
      var toStringBinding=new LateBinding("ToString");
      {
        // Two-step lookup: the value of varLinkName, as text, names the variable that is returned,
        // so if variable A holds "B", variable B is returned.
        toStringBinding.obj=Convert.ToObject((edvServer.edvar(varLinkName,client,edvData)).Value,v);
        result=edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0],false,false,v),true),client,edvData);
        ScriptObject writeBackFrame=v.ScriptObjectStackTop().GetParent();
        object[] localVars2=((StackFrame)writeBackFrame).localVars;
        localVars2[0]=client;
        localVars2[2]=edvData;
        writeBackFrame.GetParent();
        return result;
      }
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static object EdvVarValue(object @this,Microsoft.JScript.Vsa.VsaEngine v,string varName) {
      ScriptObject stackFrame=v.ScriptObjectStackTop().GetParent();
      object[] localVars=((StackFrame)stackFrame).localVars;
      object result;
      Client client=(Client)localVars[0];
      EDVJSData edvData=(EDVJSData)localVars[2];
      ScriptObject enclosingParent=stackFrame.GetParent();
      // Returns the resolved variable's Value with no conversion.
      result=edvServer.edvar(varName,client,edvData).Value;

      {
        ScriptObject writeBackFrame=v.ScriptObjectStackTop().GetParent();
        object[] localVars2=((StackFrame)writeBackFrame).localVars;
        localVars2[0]=client;
        localVars2[2]=edvData;
        writeBackFrame.GetParent();
        return result;
      }
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static object EdvVarValueSerialized(object @this,Microsoft.JScript.Vsa.VsaEngine v,string varName) {
      ScriptObject stackFrame=v.ScriptObjectStackTop().GetParent();
      object[] localVars=((StackFrame)stackFrame).localVars;
      object result;
      Client client=(Client)localVars[0];
      EDVJSData edvData=(EDVJSData)localVars[2];
      ScriptObject enclosingParent=stackFrame.GetParent();
      var getTypeBinding=new LateBinding("GetType");
      var isArrayBinding=new LateBinding("IsArray");
      {
        // The serialized value's runtime type is checked through late-bound GetType and IsArray
        // calls.
        object serialized=edvServer.edvar(varName,client,edvData).ValueSerialized;
        getTypeBinding.obj=Convert.ToObject(serialized,v);
        isArrayBinding.obj=Convert.ToObject(getTypeBinding.Call(new object[0],false,false,v),v);
        // Array values come back as DBNull.Value; any other serialized value is returned
        // unchanged.
        if(Convert.ToBoolean(isArrayBinding.GetNonMissingValue(),true)) result=DBNull.Value;
        else result=serialized;
        ScriptObject writeBackFrame=v.ScriptObjectStackTop().GetParent();
        object[] localVars2=((StackFrame)writeBackFrame).localVars;
        localVars2[0]=client;
        localVars2[2]=edvData;
        writeBackFrame.GetParent();
        return result;
      }
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static string EdvVarName(object @this,Microsoft.JScript.Vsa.VsaEngine v,string varName,Variable edvSender) {
      ScriptObject stackFrame=v.ScriptObjectStackTop().GetParent();
      object[] localVars=((StackFrame)stackFrame).localVars;
      string result;
      Client client=(Client)localVars[0];
      EDVJSData edvData=(EDVJSData)localVars[2];
      ScriptObject enclosingParent=stackFrame.GetParent();
      // Returns the Name of the resolved variable, which can differ from the text passed in as
      // varName.
      if(!Equality.JScriptEquals(edvSender,null)) result=edvSender[varName].Name;
      else result=edvServer.edvar(varName,client,edvData).Name;

      {
        ScriptObject writeBackFrame=v.ScriptObjectStackTop().GetParent();
        object[] localVars2=((StackFrame)writeBackFrame).localVars;
        localVars2[0]=client;
        localVars2[2]=edvData;
        writeBackFrame.GetParent();
        return result;
      }
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvNew(object @this,Microsoft.JScript.Vsa.VsaEngine v,object source,string newName) {
      ScriptObject stackFrame=v.ScriptObjectStackTop().GetParent();
      IVariable result;
      // Only the Client in slot 0 is read and written back; the data slot is left alone.
      Client client=(Client)((StackFrame)stackFrame).localVars[0];
      stackFrame.GetParent();
      // Without a new name the variable built from the source model is returned as is; with one,
      // the client makes a clone under that name.
      if(newName==null)
      result=Variable.FromModel(source);
      else result=client.Clone(Variable.FromModel(source),newName);

      {
        ScriptObject writeBackFrame=v.ScriptObjectStackTop().GetParent();
        ((StackFrame)writeBackFrame).localVars[0]=client;
        writeBackFrame.GetParent();
        return result;
      }
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCode(object @this,Microsoft.JScript.Vsa.VsaEngine v,object pvar,object args) {
      ScriptObject stackFrame=v.ScriptObjectStackTop().GetParent();
      object[] localVars=((StackFrame)stackFrame).localVars;
      object result;
      Client client=(Client)localVars[0];
      EDVJSData edvData=(EDVJSData)localVars[2];
      ScriptObject enclosingParent=stackFrame.GetParent();
      // When args is given it is wrapped in a new EDVJSData for this call only; the frame's own
      // edvData is still what gets written back to slot 2.
      result=edvServer.edvcode(pvar,client,args!=null?new EDVJSData(args):edvData);

      {
        ScriptObject writeBackFrame=v.ScriptObjectStackTop().GetParent();
        object[] localVars2=((StackFrame)writeBackFrame).localVars;
        localVars2[0]=client;
        localVars2[2]=edvData;
        writeBackFrame.GetParent();
        return result;
      }
    }

    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
    public static void EdvDebugPause(object @this,Microsoft.JScript.Vsa.VsaEngine v,int line,object localValues,object thisObject) {
      object returnValue=null;
      object exceptionToReport=null;
      // Only the EDVJSData in slot 2 of the calling frame is used here.
      ScriptObject stackFrame=v.ScriptObjectStackTop().GetParent();
      EDVJSData edvData=(EDVJSData)(((StackFrame)stackFrame).localVars[2]);
      string toEval;
      stackFrame.GetParent();
      // Pause gets the debug id from edvData, or 0 when edvData is DBNull, and gets @this in place
      // of a null or DBNull thisObject; the loop runs until Pause returns null, and each string it
      // returns is evaluated.
      while((toEval=EDVDebug.Pause(!Equality.JScriptEquals(edvData,DBNull.Value)?(edvData).edvDebugId:(long)(0),line,localValues,(Equality.JScriptEquals(thisObject,null)||Equality.JScriptEquals(thisObject,DBNull.Value))?@this:thisObject))!=null) {
        try {
          // Before evaluating, edvData is stored in the caller's slot 2 and this function's
          // parameters and locals are copied into its own frame slots 0 to 6, so the evaluated
          // text works on current values.
          ScriptObject frameBeforeEval=v.ScriptObjectStackTop().GetParent();
          ((StackFrame)frameBeforeEval).localVars[2]=edvData;
          frameBeforeEval.GetParent();
          object[] localVars=((StackFrame)v.ScriptObjectStackTop()).localVars;
          localVars[0]=line;
          localVars[1]=localValues;
          localVars[2]=thisObject;
          localVars[3]=toEval;
          localVars[4]=exceptionToReport;
          localVars[5]=returnValue;
          localVars[6]=edvData;
          object evalResult=Eval.JScriptEvaluate(toEval,v);
          // After evaluating, the same slots are read back, so assignments made by the evaluated
          // text take effect here; line is coerced to Int32.
          ScriptObject frameAfterEval=v.ScriptObjectStackTop().GetParent();
          edvData=(EDVJSData)(((StackFrame)frameAfterEval).localVars[2]);
          frameAfterEval.GetParent();
          object[] localVars2=((StackFrame)v.ScriptObjectStackTop()).localVars;
          line=(int)(Convert.Coerce2(localVars2[0],TypeCode.Int32,false));
          localValues=localVars2[1];
          thisObject=localVars2[2];
          toEval=Convert.ToString(localVars2[3],true);
          exceptionToReport=localVars2[4];
          returnValue=localVars2[5];
          edvData=(EDVJSData)(localVars2[6]);
          // The evaluation result replaces localValues, so the next Pause call receives it.
          localValues=evalResult;
        }
        catch(Exception e) {
          // An exception is turned into a script value and passed to the next Pause call as "Error
          // : " plus its text; the loop goes on.
          exceptionToReport=Try.JScriptExceptionValue(e,v);
          localValues="Error : "+Convert.ToString(exceptionToReport,true);
        }
      }
      // When the loop ends, edvData and the locals are written to the frames one last time,
      // leaving the frames with the values from the last evaluation.
      ScriptObject finalFrame=v.ScriptObjectStackTop().GetParent();
      ((StackFrame)finalFrame).localVars[2]=edvData;
      finalFrame.GetParent();
      object[] localVars3=((StackFrame)v.ScriptObjectStackTop()).localVars;
      localVars3[0]=line;
      localVars3[1]=localValues;
      localVars3[2]=thisObject;
      localVars3[3]=toEval;
      localVars3[4]=exceptionToReport;
      localVars3[5]=returnValue;
      localVars3[6]=edvData;
    }
  }
}
