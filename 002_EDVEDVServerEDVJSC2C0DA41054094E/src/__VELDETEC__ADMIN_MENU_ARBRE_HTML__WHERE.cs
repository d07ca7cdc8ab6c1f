/*
 * Connects compiled JScript code to the EDV server. Each static method is a nested script function
 * that reads shared state from the calling script's stack frame, calls edvServer, Variable, Client
 * or EDVDebug, and writes that state back before returning. Echo turns a value into text and
 * appends it to the frame's output buffer. The code methods evaluate code through edvcode and
 * either pass the outcome to the frame's echo function or return it. The variable methods resolve
 * names directly or through a link variable whose value is another name, and EdvDebugPause runs
 * debugger-supplied expressions until the debugger returns null.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    public partial class __VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE: JSCVariable
    {
        /// <summary>
        /// Converts expr to text by its JScript type and appends it to the frame's output buffer,
        /// with a line break when newLine is true. The script's echo function presumably routes
        /// here, since the Edv*Echo* helpers send their results through slot 4.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static void Echo (Object @this,  Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine)
        {
            // All helpers share one pattern. The caller's frame is the parent of the engine's
            // current scope, and its localVars slots hold shared state: 0 is the client, 2 the
            // data object, 3 the output buffer and 4 the echo function. These indices must match
            // the enclosing script's variable layout. The trailing GetParent() calls discard their
            // result.
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            // Slot 3 is read once here, and the same reference is written back at the end after
            // any replacement.
            System.Text.StringBuilder output = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)enclosingScope).localVars[3];
            enclosingScope.GetParent();

            // Two separate late bindings are used, one for the datetime branch and one for the
            // default branch; each has its target object set just before its call.
            LateBinding toString = new LateBinding("ToString");
            LateBinding toString2 = new LateBinding("ToString");
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
            // Strings pass through unchanged.
            case "string" : 

            
                break;
            case "boolean" : 
            
                // Booleans become the literal words "true" or "false", so a true value appends
                // "true".
                expr = ((!Microsoft.JScript.Convert.ToBoolean(expr, true))?"false":"true");
                
                break;
            case "datetime" : 
                
                // Dates are rendered by calling their own ToString through late binding. This
                // gives the runtime's date text, not a custom format.
                toString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = toString.Call(new object[]{
                    
                }, false, false, v);
                
                
                break;
            case "undefined" : 
                
                // Undefined prints as nothing, so echoing an unset variable adds no text.
                expr = "";
                
                break;
            default:
            
                // Under JScript equality a DBNull value prints as an empty string, like undefined.
                // Any other value (numbers, objects, arrays) goes through its ToString, so 3
                // appends "3".
                if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                {
                    expr = "";
                }
                else
                {
                    toString2.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = toString2.Call(new object[0], false, false, v);
                }
                
                
                break;
            }
            // A buffer that compares equal to DBNull under JScript equality is replaced by a fresh
            // StringBuilder. The write-back below is what makes the new buffer visible to the
            // script.
            if (Microsoft.JScript.Equality.JScriptEquals(output, System.DBNull.Value))
            {
                output = new System.Text.StringBuilder();
            }
            
            if (newLine)
            {
                // With newLine the text is converted explicitly and followed by the environment's
                // line terminator.
                output.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                // Without newLine, StringBuilder.Append(object) formats expr itself.
                output.Append(expr);
            }
            // Stores the buffer back into slot 3 so a newly created buffer persists for later
            // echoes.
            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars[3] = output;
            writtenbackEnclosingScope.GetParent();
        }
        
        /// <summary>
        /// Evaluates pvar through edvServer.edvcode and sends its result to the script's echo
        /// function. When args is given, it is wrapped in a new EDVJSData that replaces the frame's
        /// data for this call only.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode (Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
        {
            // Reads client, data and echo from slots 0, 2 and 4. The casts throw if those slots
            // hold values of other types.
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            string result = null;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            // Slot 4 is converted to an object and cast to ScriptFunction, so the echo slot must
            // hold a script function.
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frameVars [4], v);
            enclosingScope.GetParent();

            // Push client, data and echo back before calling out, so code run by echo sees the
            // current values.
            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenback_[4] = echo;
            writtenbackEnclosingScope.GetParent();

            // Calls echo with the default this of the current activation object and one argument:
            // edvcode's result for pvar. That result is computed with a new EDVJSData built from
            // args when args is non-null, and otherwise with the frame's own data.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
                    EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args!=null?new EDV.EDVServer.EDVJSData(args):edvJSData)
                }, false, false, v);

            // Re-read the slots after the call, since the evaluated code may have reassigned them.
            // Then write them back again so both sides agree.
            enclosingScope = v.ScriptObjectStackTop().GetParent();
            // A second read of the slots, taken after echo and edvcode have run.
            frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            edvClient = (EDV.EDVServer.Client)frameVars [0];
            edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frameVars [4], v);
            enclosingScope.GetParent();

            // Stores the just-read values back. When the slots were not reassigned this writes the
            // same references.
            writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenback_[4] = echo;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Takes the value of the variable named by pvarlink as a string, optionally suffixes it,
        /// evaluates it with edvcode and echoes the outcome.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // Same slot reads as EdvEchoCode. Client and data are needed for the lookup of
            // pvarlink, and echo for output.
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            object resultValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frameVars [4], v);
            enclosingScope.GetParent();
            
            LateBinding toString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            // Looks up the variable named pvarlink and turns its Value into a string via ToString.
            // That string is the code to evaluate; the variable only holds a reference to it.
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            resultValue = toString.Call(new object[0], false, false, v);
            // psubvar is coerced with JScript truthiness, so a null or empty psubvar skips the
            // suffix step entirely.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(resultValue, v);
                // The suffix is added only when the text does not already end with it. With ".b",
                // "a" becomes "a.b" while "a.b" stays "a.b", unlike EdvCodeLinked.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]{
                            psubvar
                        }, false, false, v), true))
                {
                    // JScript addition of two strings concatenates them.
                    resultValue = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(resultValue, true), psubvar);
                }
                 
            }

            // Slots are written back before the outward call so code run by echo or edvcode sees
            // the same client, data and echo.
            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenback_[4] = echo;
            writtenbackEnclosingScope.GetParent();
            
            // Evaluates the possibly suffixed text with the frame's data (no args override here)
            // and passes the outcome to echo.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
                    EDV.EDVServer.edvServer.edvcode(resultValue, edvClient, edvJSData)
                }, false, false, v);

            // Rereads the slots after the call, in case echo or the evaluated code reassigned
            // them.
            enclosingScope = v.ScriptObjectStackTop().GetParent();
            frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            edvClient = (EDV.EDVServer.Client)frameVars [0];
            edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frameVars [4], v);
            enclosingScope.GetParent();

            // Writes the reread values back, following the same read-then-write pattern used after
            // EdvEchoCode's call.
            writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenback_[4] = echo;
            writtenbackEnclosingScope.GetParent();
        }
        
        /// <summary>
        /// Like EdvEchoCodeLinked but without echoing. It returns edvcode's result, and psubvar is always
        /// appended with no ends-with check, so "a.b" with ".b" gives "a.b.b". A null psubvar
        /// appends nothing.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // Only client and data are used here; slot 4 is neither read nor written.
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            
            LateBinding toString = new LateBinding("ToString");
            // The linked variable's Value is turned into text through ToString. That text, plus
            // psubvar, becomes the code passed to edvcode.
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true)+psubvar), edvClient, edvJSData);

            // Write-back covers slots 0 and 2 only, since echo is not involved.
            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns a variable by name. When edvSender is non-null the name is looked up through
        /// edvSender's indexer, so it is resolved relative to that variable; otherwise it goes to
        /// edvar with the frame's client and data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            // JScript equality treats null and undefined as equal, so either value selects the
            // edvar branch.
            if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                // The edvar lookup depends on both the client in slot 0 and the data in slot 2.
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }

            // The returned variable is not stored in the frame; only client and data are written
            // back.
            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Resolves one level of indirection: the variable named varLinkName holds, as its value,
        /// the name of the variable to return. If "link" holds "customer.name", the variable named
        /// "customer.name" is returned.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            LateBinding toString = new LateBinding("ToString");
            // The first lookup supplies only a name. Its Value is converted to text with ToString
            // before the second lookup.
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Both lookups use the same client and data, so the target name is resolved in the
            // same context as the link.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the raw Value of the named variable rather than the variable itself, without any
        /// string conversion.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            // The value is read once; later changes to the variable are not reflected in the
            // returned object.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, except that array values come back as
        /// DBNull instead of the array.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            object result;
            object resultValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // ValueSerialized is read once and then checked by type.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(result, v);
            // Asks the runtime type of the serialized value for IsArray through late binding. A
            // string[] or object[] makes IsArray true, and a string or number makes it false.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // An array result is replaced by DBNull; any other value is returned as is.
            resultValue = ((Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))?System.DBNull.Value:result);

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenbackEnclosingScope.GetParent();
            return resultValue;
        }
        
        /// <summary>
        /// Same lookup rule as EdvVar, but returns the resolved variable's Name. A name passed through
        /// a link can thus be turned back into the canonical name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            // Reads client and data; they are needed only in the edvar branch.
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            string result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            // A null or undefined edvSender falls through to the edvar lookup.
            if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                // Name is read from the resolved variable, so a path through edvSender yields that
                // variable's own name.
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from source through Variable.FromModel. When newName is given, the
        /// result is cloned under that name through the client.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew (Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, string newName)
        {
            // Only slot 0 is read because Clone is the one step here that needs the frame's state.
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)enclosingScope).localVars[0];
            enclosingScope.GetParent();
            // A null newName returns the converted model directly, without involving the client.
            if (newName == null)
            {
                result = (IVariable)(EDV.EDVServer.Variable.FromModel(source));
            }
            else
            {
                // The model is converted first, then cloned by the client under newName. The clone
                // is what gets returned.
                result = edvClient.Clone((IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
            }

            // Writes the client back to slot 0 following the shared pattern; the data slot is
            // neither read nor written.
            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars[0] = edvClient;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Same evaluation as EdvEchoCode, but the result is returned to the caller instead of being
        /// echoed. Non-null args replace the frame's data for this evaluation only.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode (Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
        {
            // No echo here, so slot 4 is left alone.
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            // With non-null args the evaluation sees only a new EDVJSData built from args. With
            // null args it uses the frame's data.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args!=null?new EDV.EDVServer.EDVJSData(args):edvJSData);

            // Stores the original frame data in slot 2, not the args-wrapped object, so the
            // override stays limited to this call.
            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = edvClient;
            writtenback_[2] = edvJSData;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Pauses the script for the debugger and runs the expressions it sends. HasStackFrame
        /// makes the top of the scope stack this function's own frame, whose slots 0-6 hold line,
        /// localValues, thisObject, toEval, result, resultValue and edvJSData.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause (Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
        {
            object result = null;
            object resultValue = null;
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the data slot of the caller's frame is needed here, for its debug id and to
            // pass to evaluated code.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)enclosingScope).localVars[2];
            enclosingScope.GetParent();
            ScriptObject writtenbackEnclosingScope;
            
            // Each Pause call passes the debug id (0 when the data slot is DBNull), the line, the
            // current localValues and the object to show. That object is thisObject when it is
            // neither null nor DBNull, otherwise @this. Pause returns the next expression to
            // evaluate, and a null return ends the loop.
            while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)?edvJSData.edvDebugId:0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)||Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))?thisObject:@this)
                ) != null)
            {
                try
                {
                    // Before evaluating, the data is stored in the caller's frame and all locals
                    // in this function's frame, so the evaluated expression sees and can change
                    // the current values.
                    writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars[2] = edvJSData;
                    writtenbackEnclosingScope.GetParent();
                    // These slot indices must match the order of this function's parameters and
                    // locals as laid out in its frame.
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = result;
                    ownLocals[5] = resultValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates the debugger's text with the engine's current scope, so it can
                    // read and assign the locals just stored.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    
                    // Rereads the caller's data slot and all own locals, so assignments made by
                    // the evaluated expression carry forward.
                    writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars[2];
                    writtenbackEnclosingScope.GetParent();
                    object[] writtenback_ = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    // Slot 0 is coerced back to an int, since the expression may have stored any
                    // value in it.
                    line = (int)Microsoft.JScript.Convert.Coerce2(writtenback_[0], TypeCode.Int32, false);
                    localValues = writtenback_[1];
                    thisObject = writtenback_[2];
                    toEval = Microsoft.JScript.Convert.ToString(writtenback_[3], true);
                    result = writtenback_[4];
                    resultValue = writtenback_[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)writtenback_[6];
                    
                    // The evaluation's value replaces localValues, so the next Pause call shows
                    // the debugger the outcome of the expression it sent.
                    localValues = evaluated;
                    
                } 
                catch (System.Exception exception)
                {
                    // On failure the exception is converted to its JScript value and kept in
                    // result. The reread steps are skipped, so the locals keep their values from
                    // before the evaluation.
                    result = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    // The debugger then sees "Error : " followed by the exception's text on its
                    // next Pause call.
                    localValues = ("Error : "+Microsoft.JScript.Convert.ToString(result, true));
                }
                 
            }
            // After the debugger resumes, the final data and locals are written to both frames
            // once more, so the paused script continues with any changes made while paused.
            writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars[2] = edvJSData;
            writtenbackEnclosingScope.GetParent();
            object[] finalArguments = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            finalArguments[0] = line;
            finalArguments[1] = localValues;
            finalArguments[2] = thisObject;
            finalArguments[3] = toEval;
            finalArguments[4] = result;
            finalArguments[5] = resultValue;
            finalArguments[6] = edvJSData;
        }
    }
}
