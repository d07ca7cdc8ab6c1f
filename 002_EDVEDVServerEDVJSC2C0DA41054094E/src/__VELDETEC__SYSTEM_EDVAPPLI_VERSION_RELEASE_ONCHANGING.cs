/*
 * Static JScript helper functions, each reached through the engine passed as v, resolve, read and
 * evaluate server variables for a script running on behalf of a client. Most of them read the
 * Client from slot 0 and the EDVJSData context from slot 2 of the stack frame one level below the
 * engine's top scope object. They pass these to edvServer.edvar, edvServer.edvcode or Client
 * methods, then look that frame up again and store the objects back before returning. Any caller
 * must therefore keep objects of those types in those slots, or the casts fail. gnl instead runs a
 * debugger loop that evaluates text sent by EDVDebug.Pause against its own frame until Pause
 * returns null.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable]
    public partial class __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// Resolves pvarlink to a variable, turns its value into text with a late-bound ToString,
        /// appends psubvar and runs the joined text through edvServer.edvcode with the caller's
        /// client and context; a link variable holding "Pump2" with psubvar ".State" sends
        /// "Pump2.State".
        /// </summary>
        [Microsoft.JScript.JSFunction( JSFunctionAttributeEnum.HasThisObject
        | JSFunctionAttributeEnum.IsNested
        | JSFunctionAttributeEnum.HasEngine)]
        public static Object gnd(Object  @this, VsaEngine  v, String  pvarlink, String  psubvar)

        {
            // The enclosing script frame sits one level under the top scope object; slot 0 must
            // hold the Client and slot 2 the EDVJSData, or the casts below throw.
            ScriptObject enterScope = v.ScriptObjectStackTop().GetParent();
            Object[] enterVars = ((StackFrame)enterScope).localVars;

            Object result;
             EDV.EDVServer.Client  client = (EDV.EDVServer.Client) enterVars[0];
             EDV.EDVServer.EDVJSData  edvContext = (EDV.EDVServer.EDVJSData) enterVars[2];
            enterScope.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            // Convert.ToObject wraps the raw value as a JScript object so that ToString can be
            // dispatched late-bound whatever the value's runtime type.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(
                    (Object) EDV.EDVServer.edvServer.edvar(pvarlink, client, edvContext).Value, v);
            // The concatenation happens before edvcode sees anything, so psubvar is appended as
            // text to the link value, not looked up on its own.
            result = EDV.EDVServer.edvServer.edvcode(
                    (Object)(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, v), true)
                    + psubvar), 
                    (EDV.EDVServer.Client)client, (EDV.EDVServer.EDVJSData) edvContext);
            // The frame is looked up again at exit rather than reusing enterScope, and client and
            // context are written back into slots 0 and 2.
            ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
            Object[] exitVars = ((StackFrame)exitScope).localVars;
            
            exitVars[0] = client;
            exitVars[2] = edvContext;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the variable named varName, taken from edvSender's indexer when a sender is
        /// given and otherwise looked up by edvServer.edvar in the caller's client and context.
        /// </summary>
        [Microsoft.JScript.JSFunction( JSFunctionAttributeEnum.HasThisObject
        | JSFunctionAttributeEnum.IsNested
        | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable gne(Object  @this, VsaEngine  v, String  varName, EDV.EDVServer.Variable  edvSender)

        {
            ScriptObject enterScope = v.ScriptObjectStackTop().GetParent();
            Object[] enterVars = ((StackFrame)enterScope).localVars;

            EDV.EDVInterfaces.IVariable result;
             EDV.EDVServer.Client  client = (EDV.EDVServer.Client) enterVars[0];
             EDV.EDVServer.EDVJSData  edvContext = (EDV.EDVServer.EDVJSData) enterVars[2];
            enterScope.GetParent();
            
            // The test uses JScript loose equality rather than a C# reference comparison to decide
            // whether a sender was passed.
            if (! Microsoft.JScript.Equality.JScriptEquals(
                                                        (Object) edvSender, 
                                                        (Object) null))
            {
                result = edvSender[varName];
            }
            else
            {
                // Without a sender the name is resolved in the caller's client and context instead
                // of relative to a variable.
                result = EDV.EDVServer.edvServer.edvar(varName, (EDV.EDVServer.Client) client, 
                            (EDV.EDVServer.EDVJSData) edvContext);
            }
            
            ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
            Object[] exitVars = ((StackFrame)exitScope).localVars;
            
            exitVars[0] = client;
            exitVars[2] = edvContext;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Follows one level of indirection: the value of the variable named varLinkName, turned
        /// into text, is used as the name of the variable returned; if that value is "Tank1", the
        /// IVariable for "Tank1" comes back.
        /// </summary>
        [Microsoft.JScript.JSFunction( JSFunctionAttributeEnum.HasThisObject
        | JSFunctionAttributeEnum.IsNested
        | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable gnf(Object  @this, VsaEngine  v, String  varLinkName)

        {
            ScriptObject enterScope = v.ScriptObjectStackTop().GetParent();
            Object[] enterVars = ((StackFrame)enterScope).localVars;

            EDV.EDVInterfaces.IVariable result;
             EDV.EDVServer.Client  client = (EDV.EDVServer.Client) enterVars[0];
             EDV.EDVServer.EDVJSData  edvContext = (EDV.EDVServer.EDVJSData) enterVars[2];
            enterScope.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(
                    (Object) EDV.EDVServer.edvServer.edvar(varLinkName, client, edvContext).Value, v);
            // This second edvar call uses the text produced above as the variable name, with the
            // same client and context as the first lookup.
            result = EDV.EDVServer.edvServer.edvar(
                    Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, v), true),
                    (EDV.EDVServer.Client)client, 
                    (EDV.EDVServer.EDVJSData)edvContext);
            ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
            Object[] exitVars = ((StackFrame)exitScope).localVars;
            
            exitVars[0] = client;
            exitVars[2] = edvContext;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns only the current Value of the named variable, not the IVariable itself.
        /// </summary>
        [Microsoft.JScript.JSFunction( JSFunctionAttributeEnum.HasThisObject
        | JSFunctionAttributeEnum.IsNested
        | JSFunctionAttributeEnum.HasEngine)]
        public static Object gng(Object  @this, VsaEngine  v, String  varName)

        {
            ScriptObject enterScope = v.ScriptObjectStackTop().GetParent();
            Object[] enterVars = ((StackFrame)enterScope).localVars;

            Object result;
             EDV.EDVServer.Client  client = (EDV.EDVServer.Client) enterVars[0];
             EDV.EDVServer.EDVJSData  edvContext = (EDV.EDVServer.EDVJSData) enterVars[2];
            enterScope.GetParent();
            
            result = EDV.EDVServer.edvServer.edvar(varName, (EDV.EDVServer.Client)client, 
                        (EDV.EDVServer.EDVJSData)edvContext).Value;
            ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
            Object[] exitVars = ((StackFrame)exitScope).localVars;
            
            exitVars[0] = client;
            exitVars[2] = edvContext;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the serialized value of the named variable, but hands back DBNull.Value when
        /// that serialized value's runtime type is an array, so callers receive either a non-array
        /// value or DBNull.
        /// </summary>
        [Microsoft.JScript.JSFunction( JSFunctionAttributeEnum.HasThisObject
        | JSFunctionAttributeEnum.IsNested
        | JSFunctionAttributeEnum.HasEngine)]
        public static Object gnh(Object  @this, VsaEngine  v, String  varName)

        {
            ScriptObject enterScope = v.ScriptObjectStackTop().GetParent();
            Object[] enterVars = ((StackFrame)enterScope).localVars;

            Object result;
            Object serialized;
             EDV.EDVServer.Client  client = (EDV.EDVServer.Client) enterVars[0];
             EDV.EDVServer.EDVJSData  edvContext = (EDV.EDVServer.EDVJSData) enterVars[2];
            enterScope.GetParent();
            // GetType is called late-bound on the serialized value, then IsArray is read from the
            // Type it returns.
            LateBinding getTypeCall = new LateBinding("GetType");
            LateBinding isArrayProperty = new LateBinding("IsArray");
            
            serialized = EDV.EDVServer.edvServer.edvar(varName, (EDV.EDVServer.Client)client, 
                                (EDV.EDVServer.EDVJSData)
                                edvContext).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(serialized, v);
            isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(
                                getTypeCall.Call(new Object[0], false, false, v), v);
            
            // GetNonMissingValue reads IsArray and ToBoolean turns it into the branch condition; a
            // serialized byte array gives true, so the result becomes DBNull.Value.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true))
            {
                result = System.DBNull.Value;
            }
            else
            {
                // Non-array values are returned exactly as ValueSerialized produced them.
                result = serialized;
            }
            
            ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
            Object[] exitVars = ((StackFrame)exitScope).localVars;
            
            exitVars[0] = client;
            exitVars[2] = edvContext;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Resolves a variable the same way as gne but returns only its Name.
        /// </summary>
        [Microsoft.JScript.JSFunction( JSFunctionAttributeEnum.HasThisObject
        | JSFunctionAttributeEnum.IsNested
        | JSFunctionAttributeEnum.HasEngine)]
        public static String gni(Object  @this, VsaEngine  v, String  varName, EDV.EDVServer.Variable  edvSender)

        {
            ScriptObject enterScope = v.ScriptObjectStackTop().GetParent();
            Object[] enterVars = ((StackFrame)enterScope).localVars;

            String result;
             EDV.EDVServer.Client  client = (EDV.EDVServer.Client) enterVars[0];
             EDV.EDVServer.EDVJSData  edvContext = (EDV.EDVServer.EDVJSData) enterVars[2];
            enterScope.GetParent();
            
            // Same JScript loose-equality test as in gne decides between the sender's indexer and
            // a server lookup.
            if (! Microsoft.JScript.Equality.JScriptEquals(
                                                        (Object) edvSender, 
                                                        (Object) null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, (EDV.EDVServer.Client) client, 
                            (EDV.EDVServer.EDVJSData) edvContext).Name;
            }
            
            ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
            Object[] exitVars = ((StackFrame)exitScope).localVars;
            
            exitVars[0] = client;
            exitVars[2] = edvContext;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Converts source into a variable through Variable.FromModel; with a null newName that
        /// result is returned directly, otherwise the result of client.Clone on it with newName is
        /// returned. Only the client in slot 0 is read and written back, since no context is used
        /// here.
        /// </summary>
        [Microsoft.JScript.JSFunction( JSFunctionAttributeEnum.HasThisObject
        | JSFunctionAttributeEnum.IsNested
        | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable gnj(Object  @this, VsaEngine  v, Object  source, String  newName)

        {
            ScriptObject enterScope = v.ScriptObjectStackTop().GetParent();
             EDV.EDVServer.Client  client = (EDV.EDVServer.Client) ((StackFrame)enterScope).localVars[0];
            EDV.EDVInterfaces.IVariable result;
            enterScope.GetParent();
            
            // This is a plain reference test, so an empty string for newName still goes through
            // Clone.
            if ((Object)(newName) == null)
            {
                result = EDV.EDVServer.Variable.FromModel((Object) source);
            }
            else
            {
                result = client.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(
                            (Object) source), (String) newName);
            }
            
            ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)exitScope).localVars[0] = client;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs pvar through edvServer.edvcode for the caller's client; a null args reuses the
        /// caller's context, otherwise a new EDVJSData built from args is used for this call.
        /// </summary>
        [Microsoft.JScript.JSFunction( JSFunctionAttributeEnum.HasThisObject
        | JSFunctionAttributeEnum.IsNested
        | JSFunctionAttributeEnum.HasEngine)]
        public static Object gnk(Object  @this, VsaEngine  v, Object  pvar, Object  args)

        {
            ScriptObject enterScope = v.ScriptObjectStackTop().GetParent();
            Object[] enterVars = ((StackFrame)enterScope).localVars;

            Object result;
             EDV.EDVServer.Client  client = (EDV.EDVServer.Client) enterVars[0];
             EDV.EDVServer.EDVJSData  edvContext = (EDV.EDVServer.EDVJSData) enterVars[2];
            enterScope.GetParent();
            
            result = EDV.EDVServer.edvServer.edvcode((Object) pvar, (EDV.EDVServer.Client) client, 
                        (Object)(args) == (Object)null
                                ? edvContext
                                : new EDV.EDVServer.EDVJSData((Object) args));
            // The EDVJSData built from args is not stored anywhere; slot 2 gets the original
            // context back, so args affect only this one edvcode call.
            ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
            Object[] exitVars = ((StackFrame)exitScope).localVars;
            
            exitVars[0] = client;
            exitVars[2] = edvContext;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Acts as a debugger stop at the given line: it repeatedly asks EDVDebug.Pause for script
        /// text, evaluates each text in this function's own frame, and passes the result back as
        /// localValues on the next Pause call; the loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction( JSFunctionAttributeEnum.HasThisObject
        | JSFunctionAttributeEnum.IsNested
        | JSFunctionAttributeEnum.HasStackFrame
        | JSFunctionAttributeEnum.HasEngine)]
        public static void gnl(Object  @this, VsaEngine  v, int  line, Object  localValues, 
            Object  thisObject)

        {
            // exceptionValue and extraLocal live in frame slots 4 and 5; both are carried across
            // iterations, so evaluated text can read the last caught error and keep its own value
            // in slot 5 between pauses.
            Object exceptionValue = null, extraLocal = null;
            ScriptObject enterScope = v.ScriptObjectStackTop().GetParent();
            String code;
             EDV.EDVServer.EDVJSData  edvContext = (EDV.EDVServer.EDVJSData) ((StackFrame)enterScope).localVars[2];
            enterScope.GetParent();
            
            // The debug id is 0 when the context equals DBNull.Value under JScript equality, and
            // the object shown to the debugger is thisObject unless it is null or DBNull.Value, in
            // which case @this is shown.
            while ((code = EDV.EDVServer.EDVDebug.Pause(
                                !Microsoft.JScript.Equality.JScriptEquals(
                                                                    (Object) edvContext, 
                                                                    (Object) System.DBNull.Value)
                                    ? edvContext.edvDebugId
                                    : 0L, 
                                line, (Object) localValues, 
                                !(Microsoft.JScript.Equality.JScriptEquals(thisObject, 
                                        (Object) null)
                                    || Microsoft.JScript.Equality.JScriptEquals(thisObject, 
                                        (Object) System.DBNull.Value))
                                    ? thisObject
                                    : @this)) != null)
            {
            try
            {
                // Before each evaluation the context goes into the outer frame's slot 2 and every
                // local into slots 0 to 6 of the top frame, in the order line, localValues,
                // thisObject, code, exceptionValue, extraLocal, edvContext, so the evaluated text
                // sees current values.
                ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
                ((StackFrame)parentScope).localVars[2] = edvContext;
                parentScope.GetParent();
                StackFrame frameBefore = (StackFrame) v.ScriptObjectStackTop();
                
                frameBefore.localVars[0] = (Object)line;
                frameBefore.localVars[1] = localValues;
                frameBefore.localVars[2] = thisObject;
                frameBefore.localVars[3] = code;
                frameBefore.localVars[4] = exceptionValue;
                frameBefore.localVars[5] = extraLocal;
                frameBefore.localVars[6] = edvContext;
                // Eval runs in the scope the engine currently holds, which lets the debugger text
                // read and assign the locals just stored.
                Object evaluated = (Object) Microsoft.JScript.Eval.JScriptEvaluate((Object) code, v);
                // Every slot is read back afterwards, so assignments made by the evaluated text,
                // such as a new line or context, carry into the next Pause call.
                ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
                
                edvContext = (EDV.EDVServer.EDVJSData) ((StackFrame)parentScopeAfter).localVars[2];
                parentScopeAfter.GetParent();
                StackFrame frameAfter = (StackFrame) v.ScriptObjectStackTop();
                
                // Coerce2 turns what the text left in slot 0 into an Int32; a JScript number
                // assignment such as line = 12 stores a double, which becomes the int 12 here.
                line = (int) Microsoft.JScript.Convert.Coerce2(frameAfter.localVars[0], TypeCode.Int32, false);
                localValues = frameAfter.localVars[1];
                thisObject = frameAfter.localVars[2];
                code = Microsoft.JScript.Convert.ToString(frameAfter.localVars[3], true);
                exceptionValue = frameAfter.localVars[4];
                extraLocal = frameAfter.localVars[5];
                edvContext = (EDV.EDVServer.EDVJSData) frameAfter.localVars[6];
                // The evaluation result replaces whatever the text assigned to localValues, so
                // Pause always receives the value of the last evaluation.
                localValues = (Object) evaluated;
            }
            catch (Exception e)
            {
                // Any exception, including one from the casts or Coerce2 above, is kept in
                // exceptionValue, and localValues becomes "Error : " followed by its string form
                // for the next Pause call; the loop then continues.
                exceptionValue = Try.JScriptExceptionValue((Object) e, v);
                localValues = "Error : " + Microsoft.JScript.Convert.ToString((Object) exceptionValue, true);
            }
            }
            // After the loop the final state is written back the same way, so the context and
            // locals left by the last evaluation remain in the outer frame's slot 2 and this
            // frame's slots.
            ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
            
            ((StackFrame)exitScope).localVars[2] = edvContext;
            exitScope.GetParent();
            StackFrame exitFrame = (StackFrame) v.ScriptObjectStackTop();
            
            exitFrame.localVars[0] = (Object)line;
            exitFrame.localVars[1] = localValues;
            exitFrame.localVars[2] = thisObject;
            exitFrame.localVars[3] = code;
            exitFrame.localVars[4] = exceptionValue;
            exitFrame.localVars[5] = extraLocal;
            exitFrame.localVars[6] = edvContext;
        }
    }
}
