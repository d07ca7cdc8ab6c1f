using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    public partial class __VELDETEC__ADMIN_MENU_ARBRE_HTML__WHERE: JSCVariable
    {
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static void hsb (Object @this,  Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine)
        {
            // All helpers share one pattern. The caller's frame is the parent of the engine's
            // current scope, and its localVars slots hold shared state: 0 is the client, 2 the
            // data object, 3 the output buffer and 4 the syslog function. These indices must match
            // the enclosing script's variable layout. The trailing GetParent() calls discard their
            // result.
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            // Slot 3 is the page buffer. It may still be DBNull if nothing has been written to it
            // yet.
            System.Text.StringBuilder output = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)enclosingScope).localVars[3];
            enclosingScope.GetParent();

            LateBinding __VELDETEC__DS_EDVSQLSERVER_ToString_ = new LateBinding("ToString");
            LateBinding __VELDETEC__DS_EDVSQLSERVER_ToString__ = new LateBinding("ToString");
            // Normalise expr to text by its JScript typeof. Strings pass through unchanged,
            // booleans become "true"/"false", dates and other objects use their ToString, and
            // undefined becomes the empty string.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
            case "string" : 

            
                break;
            case "boolean" : 
            
                expr = ((!Microsoft.JScript.Convert.ToBoolean(expr, true))?"false":"true");
                
                break;
            case "datetime" : 
                
                __VELDETEC__DS_EDVSQLSERVER_ToString_.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = __VELDETEC__DS_EDVSQLSERVER_ToString_.Call(new object[]{
                    
                }, false, false, v);
                
                
                break;
            case "undefined" : 
                
                expr = "";
                
                break;
            default:
            
                // DBNull (a database null) writes nothing rather than the text of DBNull.
                if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                {
                    expr = "";
                }
                else
                {
                    __VELDETEC__DS_EDVSQLSERVER_ToString__.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = __VELDETEC__DS_EDVSQLSERVER_ToString__.Call(new object[0], false, false, v);
                }
                
                
                break;
            }
            // Create the buffer lazily on first use. It is stored back into slot 3 below, so later
            // calls append to the same instance.
            if (Microsoft.JScript.Equality.JScriptEquals(output, System.DBNull.Value))
            {
                output = new System.Text.StringBuilder();
            }
            
            if (newLine)
            {
                // Only the newLine branch converts explicitly. Append(object) in the other branch
                // relies on the value's own ToString.
                output.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                output.Append(expr);
            }
            // Write the buffer back, because a freshly created builder exists only in this local
            // until stored in the frame.
            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars[3] = output;
            writtenbackEnclosingScope.GetParent();
        }
        
        /// <summary>
        /// Evaluates pvar through edvServer.edvcode and sends its result to the script's syslog
        /// function. When args is given, it is wrapped in a new EDVJSData that replaces the frame's
        /// data for this call only.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string hsc (Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            string result = null;
            EDV.EDVServer.Client __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            Microsoft.JScript.ScriptFunction __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_SYSLOG = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frameVars [4], v);
            enclosingScope.GetParent();

            // Push client, data and syslog back before calling out, so code run by syslog sees the
            // current values.
            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenback_[4] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_SYSLOG;
            writtenbackEnclosingScope.GetParent();

            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_SYSLOG, new object[]{
                    EDV.EDVServer.edvServer.edvcode(pvar, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, args!=null?new EDV.EDVServer.EDVJSData(args):__VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA)
                }, false, false, v);

            // Re-read the slots after the call, since the logged code may have reassigned them.
            // Then write them back again so both sides agree.
            enclosingScope = v.ScriptObjectStackTop().GetParent();
            frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_SYSLOG = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frameVars [4], v);
            enclosingScope.GetParent();

            writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenback_[4] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_SYSLOG;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Takes the value of the variable named by pvarlink as a string, optionally suffixes it,
        /// evaluates it with edvcode and logs the outcome through syslog.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void hsd (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            object resultValue;
            EDV.EDVServer.Client __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            Microsoft.JScript.ScriptFunction __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_SYSLOG = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frameVars [4], v);
            enclosingScope.GetParent();
            
            LateBinding __VELDETEC__DS_EDVSQLSERVER_toString = new LateBinding("ToString");
            LateBinding __VELDETEC__DS_EDVSQLSERVER_endsWith = new LateBinding("EndsWith");
            __VELDETEC__DS_EDVSQLSERVER_toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA).Value, v);
            resultValue = __VELDETEC__DS_EDVSQLSERVER_toString.Call(new object[0], false, false, v);
            // The suffix is added only when psubvar is truthy, which excludes null and the empty
            // string. It is not added when the text already ends with it, so the suffix is never
            // doubled. For example, "menu.items" with ".id" gives "menu.items.id", and
            // "menu.items.id" with ".id" is unchanged.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                __VELDETEC__DS_EDVSQLSERVER_endsWith.obj = Microsoft.JScript.Convert.ToObject(resultValue, v);
                if (!Microsoft.JScript.Convert.ToBoolean(__VELDETEC__DS_EDVSQLSERVER_endsWith.Call(new object[]{
                            psubvar
                        }, false, false, v), true))
                {
                    resultValue = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(resultValue, true), psubvar);
                }
                 
            }

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenback_[4] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_SYSLOG;
            writtenbackEnclosingScope.GetParent();
            
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_SYSLOG, new object[]{
                    EDV.EDVServer.edvServer.edvcode(resultValue, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA)
                }, false, false, v);

            enclosingScope = v.ScriptObjectStackTop().GetParent();
            frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_SYSLOG = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frameVars [4], v);
            enclosingScope.GetParent();

            writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenback_[4] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_SYSLOG;
            writtenbackEnclosingScope.GetParent();
        }
        
        /// <summary>
        /// Like hsd but without logging. It returns edvcode's result, and psubvar is always
        /// appended with no ends-with check, so "a.b" with ".b" gives "a.b.b". A null psubvar
        /// appends nothing.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object hse (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            object result;
            EDV.EDVServer.Client __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            
            LateBinding __VELDETEC__DS_EDVSQLSERVER_toString = new LateBinding("ToString");
            __VELDETEC__DS_EDVSQLSERVER_toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA).Value, v);
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(__VELDETEC__DS_EDVSQLSERVER_toString.Call(new object[0], false, false, v), true)+psubvar), __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA);

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the variable object for varName. When a sender variable is given, it is looked
        /// up through the sender's indexer; otherwise it is resolved through edvServer.edvar with
        /// the frame's client and data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable hsf (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA);
            }

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Double indirection. The value of varLinkName is read as text and used as the name of the
        /// variable actually returned. If the link's value is "menuRoot", the variable named
        /// menuRoot is returned.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable hsg (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            LateBinding __VELDETEC__DS_EDVSQLSERVER_toString = new LateBinding("ToString");
            __VELDETEC__DS_EDVSQLSERVER_toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(__VELDETEC__DS_EDVSQLSERVER_toString.Call(new object[0], false, false, v), true), __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA);

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns only the raw Value of the named variable, not the variable object.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object hsh (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            object result;
            EDV.EDVServer.Client __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA).Value;

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the variable's serialized value, but substitutes DBNull when that value's
        /// runtime type is an array. Callers therefore get either a non-array value or DBNull.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object hsi (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            object result;
            object resultValue;
            EDV.EDVServer.Client __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            
            LateBinding __VELDETEC__DS_EDVSQLSERVER_getType_ = new LateBinding("GetType");
            LateBinding __VELDETEC__DS_EDVSQLSERVER_isArray_ = new LateBinding("IsArray");
            result = EDV.EDVServer.edvServer.edvar(varName, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA).ValueSerialized;
            __VELDETEC__DS_EDVSQLSERVER_getType_.obj = Microsoft.JScript.Convert.ToObject(result, v);
            // IsArray is read as a property of the Type returned by GetType, not called as a
            // method.
            __VELDETEC__DS_EDVSQLSERVER_isArray_.obj = Microsoft.JScript.Convert.ToObject(__VELDETEC__DS_EDVSQLSERVER_getType_.Call(new object[0], false, false, v), v);
            resultValue = ((Microsoft.JScript.Convert.ToBoolean(__VELDETEC__DS_EDVSQLSERVER_isArray_.GetNonMissingValue(), true))?System.DBNull.Value:result);

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenbackEnclosingScope.GetParent();
            return resultValue;
        }
        
        /// <summary>
        /// Same lookup rule as hsf, but returns the resolved variable's Name. A name passed through
        /// a link can thus be turned back into the canonical name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string hsj (Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            string result;
            EDV.EDVServer.Client __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA).Name;
            }

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from a model object. With a null newName, the FromModel result is
        /// returned as is. Otherwise the client clones it under newName. Only slot 0, the client,
        /// is read and written back.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable hsk (Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, string newName)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)enclosingScope).localVars[0];
            enclosingScope.GetParent();
            if (newName == null)
            {
                result = (IVariable)(EDV.EDVServer.Variable.FromModel(source));
            }
            else
            {
                result = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT.Clone((IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
            }

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Same evaluation as hsc, but the result is returned to the caller instead of being
        /// logged. Non-null args replace the frame's data for this evaluation only.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object hsl (Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
        {
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)enclosingScope).localVars;
            object result;
            EDV.EDVServer.Client __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT = (EDV.EDVServer.Client)frameVars [0];
            EDV.EDVServer.EDVJSData __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA = (EDV.EDVServer.EDVJSData)frameVars [2];
            enclosingScope.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT, args!=null?new EDV.EDVServer.EDVJSData(args):__VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA);

            ScriptObject writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            object[] writtenback_ = ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars;
            writtenback_[0] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_CLIENT;
            writtenback_[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA;
            writtenbackEnclosingScope.GetParent();
            return result;
        }
        
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void hsm (Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
        {
            object result = null;
            object resultValue = null;
            ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
            string __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_VSAENGINE_ScriptEngine;
            EDV.EDVServer.EDVJSData __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA_ = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)enclosingScope).localVars[2];
            enclosingScope.GetParent();
            ScriptObject writtenbackEnclosingScope;
            
            // Debugger loop. EDVDebug.Pause is called again after every evaluation and the loop
            // ends only when it returns null. Each non-null string is treated as a JScript
            // expression to evaluate in this frame. The value (or error text) of one evaluation is
            // passed back to Pause as localValues on the next call.
            while((__VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_VSAENGINE_ScriptEngine = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(__VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA_, System.DBNull.Value)?__VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA_.edvDebugId:0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)||Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))?thisObject:@this)
                ) != null)
            {
                try
                {
                    writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA_;
                    writtenbackEnclosingScope.GetParent();
                    // Copy every C# local into this frame's seven slots before evaluating. The
                    // evaluated text can then read and assign line, localValues, thisObject, the
                    // expression, result, resultValue and the data object by name. The slot order
                    // here must match the order used for the read-back below and for the final
                    // write-back.
                    object[] tmpVsaEngineArguments = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    tmpVsaEngineArguments[0] = line;
                    tmpVsaEngineArguments[1] = localValues;
                    tmpVsaEngineArguments[2] = thisObject;
                    tmpVsaEngineArguments[3] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_VSAENGINE_ScriptEngine;
                    tmpVsaEngineArguments[4] = result;
                    tmpVsaEngineArguments[5] = resultValue;
                    tmpVsaEngineArguments[6] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA_;
                    // Eval runs against engine v in the current scope, so it sees and may change
                    // the slots just written and the enclosing frame's data slot.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(__VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_VSAENGINE_ScriptEngine, v);
                    
                    // Read the enclosing data slot back after evaluating, because the evaluated
                    // code may have replaced it.
                    writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
                    __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA_ = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars[2];
                    writtenbackEnclosingScope.GetParent();
                    // Read all seven slots back so assignments made by the evaluated code persist
                    // into the next loop iteration. Slot 0 is coerced to Int32, and slot 3 to a
                    // string, so a non-string assignment there becomes its string form.
                    object[] writtenback_ = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(writtenback_[0], TypeCode.Int32, false);
                    localValues = writtenback_[1];
                    thisObject = writtenback_[2];
                    __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_VSAENGINE_ScriptEngine = Microsoft.JScript.Convert.ToString(writtenback_[3], true);
                    result = writtenback_[4];
                    resultValue = writtenback_[5];
                    __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA_ = (EDV.EDVServer.EDVJSData)writtenback_[6];
                    
                    // The evaluation result overrides whatever localValues was read back, so it
                    // always becomes the payload of the next Pause call.
                    localValues = evaluated;
                    
                } 
                catch (System.Exception exception)
                {
                    // A failing expression does not end the loop. The exception's script value is
                    // kept in result, and the next Pause receives "Error : " followed by its
                    // string form, for example "Error : TypeError: x is undefined".
                    result = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : "+Microsoft.JScript.Convert.ToString(result, true));
                }
                 
            }
            // After the loop, publish the final data object and the seven locals to the frames, so
            // the script reflects any changes made while paused.
            writtenbackEnclosingScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)writtenbackEnclosingScope).localVars[2] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA_;
            writtenbackEnclosingScope.GetParent();
            object[] finalArguments = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            finalArguments[0] = line;
            finalArguments[1] = localValues;
            finalArguments[2] = thisObject;
            finalArguments[3] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_VSAENGINE_ScriptEngine;
            finalArguments[4] = result;
            finalArguments[5] = resultValue;
            finalArguments[6] = __VELDETEC__SERVERS_WWW_EDVAPPFACTORYENG_PROJECT_DATA_;
        }
    }
}
