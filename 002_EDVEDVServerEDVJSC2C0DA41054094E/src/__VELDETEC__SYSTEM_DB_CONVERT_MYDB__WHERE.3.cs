using System;
using System.Text;
using System.Diagnostics;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    public partial class __VELDETEC__SYSTEM_DB_CONVERT_MYDB__WHERE
    {
        // Methods
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void itf(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // The enclosing script frame keeps the shared text buffer in slot 3; reading it here
            // and writing it back at the end is what makes appended text visible to the caller.
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            object obj2 = ((Microsoft.JScript.StackFrame)obj1).localVars[3];
            StringBuilder str = (StringBuilder)obj2;
            Microsoft.JScript.ScriptObject obj3 = obj1.GetParent();
            Microsoft.JScript.LateBinding lateBinding1 = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding lateBinding2 = new Microsoft.JScript.LateBinding("ToString");
            string key = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            // Strings are appended unchanged; every other type is turned into text first so the
            // buffer only ever receives string forms.
            if (!string.Equals(key, "string"))
            {
                if (string.Equals(key, "boolean"))
                {
                    // Booleans become the literal words "true" or "false" rather than relying on a
                    // late-bound ToString.
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                }
                else if (string.Equals(key, "datetime"))
                {
                    // Dates go through the script ToString, so the text follows the script
                    // engine's date formatting, not a fixed format.
                    lateBinding1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = lateBinding1.Call(new object[0], false, false, v);
                }
                else if (string.Equals(key, "undefined"))
                {
                    // Undefined and DBNull both append nothing, so a missing value leaves no
                    // "undefined" or "null" text in the output.
                    expr = "";
                }
                else if (Microsoft.JScript.Equality.JScriptEquals(expr, Convert.DBNull))
                {
                    expr = "";
                }
                else
                {
                    lateBinding2.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = lateBinding2.Call(new object[0], false, false, v);
                }
            }
            // An unset buffer slot holds DBNull, so the first call creates the buffer here; later
            // calls reuse it.
            if (Microsoft.JScript.Equality.JScriptEquals(str, Convert.DBNull))
            {
                str = new StringBuilder();
            }
            if (newLine)
            {
                // With newLine set, the value is always followed by a line break, even when it
                // converted to an empty string.
                str.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                str.Append(expr);
            }
            // The buffer is stored back into slot 3 so a buffer created on this call is kept for
            // the next one.
            Microsoft.JScript.ScriptObject obj4 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)obj4).localVars[3] = str;
            Microsoft.JScript.ScriptObject obj5 = obj4.GetParent();
        }

        /// <summary>
        /// Runs variable code and passes its result to the script function held in slot 4 of the
        /// enclosing frame; the return value is always null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string itg(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)obj1).localVars;
            string str = (string)null;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            // Slots 0, 2 and 4 of the enclosing frame hold the client, the call data and the
            // output function; they are copied out before the call and written back after it,
            // because the called function can replace them.
            Microsoft.JScript.ScriptFunction func = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            Microsoft.JScript.ScriptObject obj2 = obj1.GetParent();
            Microsoft.JScript.ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray2 = ((Microsoft.JScript.StackFrame)obj3).localVars;
            objArray2[0] = client;
            objArray2[2] = data;
            objArray2[4] = func;
            Microsoft.JScript.ScriptObject obj4 = obj3.GetParent();
            // When args is null the caller's data is reused; otherwise a fresh data object built
            // from args is used for this one call, and the caller's data is left as it was.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), func, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, client, (args == null) ? data : new EDVJSData(args)) }, false, false, v);
            Microsoft.JScript.ScriptObject obj5 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((Microsoft.JScript.StackFrame)obj5).localVars;
            // Values are read back after the call, so any replacement the called function made to
            // slots 0, 2 or 4 is kept instead of being overwritten by stale copies.
            client = (EDV.EDVServer.Client)objArray3[0];
            data = (EDV.EDVServer.EDVJSData)objArray3[2];
            func = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(objArray3[4], v);
            Microsoft.JScript.ScriptObject obj6 = obj5.GetParent();
            Microsoft.JScript.ScriptObject obj7 = v.ScriptObjectStackTop().GetParent();
            object[] objArray4 = ((Microsoft.JScript.StackFrame)obj7).localVars;
            objArray4[0] = client;
            objArray4[2] = data;
            objArray4[4] = func;
            Microsoft.JScript.ScriptObject obj8 = obj7.GetParent();
            return str;
        }

        /// <summary>
        /// Follows a link: the value of pvarlink is the name of a variable whose code is run, and
        /// the result is sent to the output function in slot 4.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void ith(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)obj1).localVars;
            object obj3;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptFunction func = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            Microsoft.JScript.ScriptObject obj2 = obj1.GetParent();
            Microsoft.JScript.LateBinding lateBinding1 = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding lateBinding2 = new Microsoft.JScript.LateBinding("EndsWith");
            lateBinding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            obj3 = lateBinding1.Call(new object[0], false, false, v);
            // An empty or null psubvar converts to false, so the linked name is used as it is.
            if (((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)))
            {
                lateBinding2.obj = Microsoft.JScript.Convert.ToObject(obj3, v);
                // The suffix is appended only if the name does not already end with it, so a link
                // holding "a.b" with psubvar ".b" stays "a.b" and not "a.b.b".
                if (!Microsoft.JScript.Convert.ToBoolean(lateBinding2.Call(new object[] { psubvar }, false, false, v), true))
                {
                    obj3 = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(obj3, true), psubvar);
                }
            }
            // Slots are written back before the output call because the output function reads the
            // enclosing frame.
            Microsoft.JScript.ScriptObject obj4 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((Microsoft.JScript.StackFrame)obj4).localVars;
            objArray3[0] = client;
            objArray3[2] = data;
            objArray3[4] = func;
            Microsoft.JScript.ScriptObject obj5 = obj4.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), func, new object[] { EDV.EDVServer.edvServer.edvcode(obj3, client, data) }, false, false, v);
            Microsoft.JScript.ScriptObject obj6 = v.ScriptObjectStackTop().GetParent();
            object[] objArray4 = ((Microsoft.JScript.StackFrame)obj6).localVars;
            client = (EDV.EDVServer.Client)objArray4[0];
            data = (EDV.EDVServer.EDVJSData)objArray4[2];
            func = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(objArray4[4], v);
            Microsoft.JScript.ScriptObject obj7 = obj6.GetParent();
            Microsoft.JScript.ScriptObject obj8 = v.ScriptObjectStackTop().GetParent();
            object[] objArray5 = ((Microsoft.JScript.StackFrame)obj8).localVars;
            objArray5[0] = client;
            objArray5[2] = data;
            objArray5[4] = func;
            Microsoft.JScript.ScriptObject obj9 = obj8.GetParent();
        }

        /// <summary>
        /// Like the link-following output helper, but it returns the code result instead of
        /// printing it, and it always appends psubvar even if the name already ends with it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object iti(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)obj1).localVars;
            object obj3;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptObject obj2 = obj1.GetParent();
            Microsoft.JScript.LateBinding lateBinding1 = new Microsoft.JScript.LateBinding("ToString");
            lateBinding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            // string.Concat treats a null psubvar as empty, so the linked name alone is used in
            // that case.
            obj3 = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(lateBinding1.Call(new object[0], false, false, v), true), psubvar), client, data);
            Microsoft.JScript.ScriptObject obj4 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((Microsoft.JScript.StackFrame)obj4).localVars;
            objArray3[0] = client;
            objArray3[2] = data;
            Microsoft.JScript.ScriptObject obj5 = obj4.GetParent();
            return obj3;
        }

        /// <summary>
        /// Looks a variable up by name, either as a child of edvSender or, when no sender is given,
        /// through the server with the current client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static IVariable itj(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)obj1).localVars;
            IVariable variable1;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptObject obj2 = obj1.GetParent();
            // The script equality used here also counts undefined as equal to null, so an omitted
            // sender falls back to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                variable1 = edvSender[varName];
            }
            else
            {
                variable1 = EDV.EDVServer.edvServer.edvar(varName, client, data);
            }
            Microsoft.JScript.ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray2 = ((Microsoft.JScript.StackFrame)obj3).localVars;
            objArray2[0] = client;
            objArray2[2] = data;
            Microsoft.JScript.ScriptObject obj4 = obj3.GetParent();
            return variable1;
        }

        /// <summary>
        /// Goes through one link level: the value of varLinkName is read as text and used as the
        /// name of the variable that is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static IVariable itk(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)obj1).localVars;
            IVariable variable1;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptObject obj2 = obj1.GetParent();
            Microsoft.JScript.LateBinding lateBinding1 = new Microsoft.JScript.LateBinding("ToString");
            lateBinding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);
            variable1 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(lateBinding1.Call(new object[0], false, false, v), true), client, data);
            Microsoft.JScript.ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray2 = ((Microsoft.JScript.StackFrame)obj3).localVars;
            objArray2[0] = client;
            objArray2[2] = data;
            Microsoft.JScript.ScriptObject obj4 = obj3.GetParent();
            return variable1;
        }

        /// <summary>
        /// Returns the raw value of the named variable without turning it into text.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object itl(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)obj1).localVars;
            object obj3;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptObject obj2 = obj1.GetParent();
            obj3 = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            Microsoft.JScript.ScriptObject obj4 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((Microsoft.JScript.StackFrame)obj4).localVars;
            objArray3[0] = client;
            objArray3[2] = data;
            Microsoft.JScript.ScriptObject obj5 = obj4.GetParent();
            return obj3;
        }

        /// <summary>
        /// Returns the serialized value, but gives DBNull in place of any array, so callers never
        /// receive an array from this helper.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object itm(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)obj1).localVars;
            object obj3;
            object obj4;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptObject obj2 = obj1.GetParent();
            Microsoft.JScript.LateBinding lateBinding1 = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding lateBinding3 = new Microsoft.JScript.LateBinding("IsArray");
            obj3 = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            Microsoft.JScript.LateBinding lateBinding2 = lateBinding3;
            Microsoft.JScript.LateBinding lateBinding4 = lateBinding3;
            lateBinding1.obj = Microsoft.JScript.Convert.ToObject(obj3, v);
            // Whether the value is an array is found from its runtime type, using the IsArray
            // property of the result of GetType.
            lateBinding4.obj = Microsoft.JScript.Convert.ToObject(lateBinding1.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(lateBinding2.GetNonMissingValue(), true))
            {
                obj4 = Convert.DBNull;
            }
            else
            {
                obj4 = obj3;
            }
            Microsoft.JScript.ScriptObject obj5 = v.ScriptObjectStackTop().GetParent();
            object[] objArray3 = ((Microsoft.JScript.StackFrame)obj5).localVars;
            objArray3[0] = client;
            objArray3[2] = data;
            Microsoft.JScript.ScriptObject obj6 = obj5.GetParent();
            return obj4;
        }

        /// <summary>
        /// Returns only the name of the variable found, looked up the same way as the variable
        /// lookup helper.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string itn(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)obj1).localVars;
            string str;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptObject obj2 = obj1.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                str = edvSender[varName].Name;
            }
            else
            {
                str = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }
            Microsoft.JScript.ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            object[] objArray2 = ((Microsoft.JScript.StackFrame)obj3).localVars;
            objArray2[0] = client;
            objArray2[2] = data;
            Microsoft.JScript.ScriptObject obj4 = obj3.GetParent();
            return str;
        }

        /// <summary>
        /// Builds a variable from a model object; with a new name it is cloned through the client
        /// under that name, otherwise the unrenamed variable from the model is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static IVariable ito(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            IVariable variable1;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)obj1).localVars[0];
            Microsoft.JScript.ScriptObject obj2 = obj1.GetParent();
            if (newName == null)
            {
                variable1 = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                variable1 = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)obj3).localVars[0] = client;
            Microsoft.JScript.ScriptObject obj4 = obj3.GetParent();
            return variable1;
        }

        /// <summary>
        /// Runs variable code and returns its result, using fresh data from args when args is
        /// given.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object itp(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)obj1).localVars;
            object obj2;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptObject obj3 = obj1.GetParent();
            obj2 = EDV.EDVServer.edvServer.edvcode(pvar, client, (args == null) ? data : new EDVJSData(args));
            Microsoft.JScript.ScriptObject obj4 = v.ScriptObjectStackTop().GetParent();
            object[] objArray2 = ((Microsoft.JScript.StackFrame)obj4).localVars;
            objArray2[0] = client;
            objArray2[2] = data;
            Microsoft.JScript.ScriptObject obj5 = obj4.GetParent();
            return obj2;
        }

        /// <summary>
        /// Debugger breakpoint: blocks until the debugger returns no command, evaluating each
        /// command it does return in this function's own frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void itq(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object error = null, spare = null;
            Microsoft.JScript.ScriptObject obj1 = v.ScriptObjectStackTop().GetParent();
            string command;
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)obj1).localVars[2];
            Microsoft.JScript.ScriptObject obj2 = obj1.GetParent();
            while (true)
            {
                // The debug id is 0 when no call data is set; a null or DBNull thisObject is
                // replaced by the script's own this, so the debugger always has an object to show.
                command = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(data, Convert.DBNull) ? 0L : data.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, Convert.DBNull)) ? @this : thisObject);
                if (command == null)
                {
                    // A null command ends the pause and lets the script go on.
                    break;
                }
                try
                {
                    // The data in slot 2 and this frame's own slots are written before evaluation
                    // so that the entered command can read and change line, localValues,
                    // thisObject, data and the enclosing frame's data.
                    Microsoft.JScript.ScriptObject obj3 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)obj3).localVars[2] = data;
                    Microsoft.JScript.ScriptObject obj4 = obj3.GetParent();
                    // Slot order in this frame is line, localValues, thisObject, command, error,
                    // spare, data; the evaluated command sees the locals under these positions, so
                    // the order must not change.
                    object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = command;
                    localVars[4] = error;
                    localVars[5] = spare;
                    localVars[6] = data;
                    object obj5 = Microsoft.JScript.Eval.JScriptEvaluate(command, v);
                    Microsoft.JScript.ScriptObject obj6 = v.ScriptObjectStackTop().GetParent();
                    // Changes the command made to the enclosing data are read back first; the
                    // value in this frame's slot 6 is read after, so that one takes priority.
                    data = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)obj6).localVars[2];
                    Microsoft.JScript.ScriptObject obj7 = obj6.GetParent();
                    object[] objArray2 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(objArray2[0], TypeCode.Int32, false);
                    localValues = objArray2[1];
                    thisObject = objArray2[2];
                    command = Microsoft.JScript.Convert.ToString(objArray2[3], true);
                    error = objArray2[4];
                    spare = objArray2[5];
                    data = (EDV.EDVServer.EDVJSData)objArray2[6];
                    // The command result replaces localValues, so the debugger shows it on the
                    // next pause.
                    localValues = obj5;
                }
                catch (Exception exception)
                {
                    // A failing command does not end the pause; its message is shown as "Error : "
                    // followed by the error text, and the loop asks for the next command.
                    error = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(error, true);
                }
            }
            // After the loop, any data or locals a command changed are written back to the frames,
            // so they stay in effect when the script goes on.
            Microsoft.JScript.ScriptObject obj8 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)obj8).localVars[2] = data;
            Microsoft.JScript.ScriptObject obj9 = obj8.GetParent();
            object[] objArray3 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            objArray3[0] = line;
            objArray3[1] = localValues;
            objArray3[2] = thisObject;
            objArray3[3] = command;
            objArray3[4] = error;
            objArray3[5] = spare;
            objArray3[6] = data;
        }
    }
}
