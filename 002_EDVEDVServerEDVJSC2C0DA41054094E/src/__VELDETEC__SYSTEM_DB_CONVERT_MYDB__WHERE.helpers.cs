/*
 * Helper functions called from a JScript.NET script body that work on the calling script
 * function's stack frame, where slot 0 holds a Client, slot 2 an EDVJSData, slot 3 a StringBuilder
 * used as an output buffer and slot 4 a callback function. Each helper reads the slots it needs
 * and does its work through edvServer.edvar (variable lookup) and edvServer.edvcode (running
 * code). At the end it writes those slots back so the script sees any value it replaced. itf fills
 * the output buffer, itg and ith feed edvcode results to the callback, the other helpers return
 * looked-up or computed values, and itq runs a debugger command loop inside the frame.
 */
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
            // The caller's frame is the parent of the top script object. Its slot 3 holds the
            // output builder shared by successive calls.
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            StringBuilder str = (StringBuilder)((Microsoft.JScript.StackFrame)scope).localVars[3];
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // JScript typeof picks how expr becomes text. Strings pass through untouched, booleans
            // become the words true or false, and undefined or DBNull become an empty string, so
            // nothing visible is appended.
            string key = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(key, "string"))
            {
                if (string.Equals(key, "boolean"))
                {
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                }
                else if (string.Equals(key, "datetime"))
                {
                    // Date values are turned into text by their own ToString, called through late
                    // binding.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(key, "undefined"))
                {
                    expr = "";
                }
                else if (Microsoft.JScript.Equality.JScriptEquals(expr, Convert.DBNull))
                {
                    expr = "";
                }
                else
                {
                    // Every other type, numbers and objects included, goes through a late-bound
                    // ToString call; for example the number 5 appends "5".
                    valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = valueToString.Call(new object[0], false, false, v);
                }
            }
            // A slot that compares equal to DBNull under JScript equality gets a fresh builder, so
            // the first call in a frame starts an empty buffer.
            if (Microsoft.JScript.Equality.JScriptEquals(str, Convert.DBNull))
            {
                str = new StringBuilder();
            }
            // With newLine set, AppendLine adds the environment's line terminator after the text.
            // Otherwise the value is appended with no separator.
            if (newLine)
            {
                str.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                str.Append(expr);
            }
            // Writing the builder back makes a newly created one visible to the script. Without
            // this step, text from the first call in a frame would never reach the caller's
            // buffer.
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars[3] = str;
        }

        /// <summary>
        /// Runs code through edvcode and passes its result as the single argument to the callback
        /// stored in the frame's slot 4.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string itg(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
            string str = null;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptFunction func = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            // Before control passes to script code, the helper's current client, data and function
            // go back into the frame, so the callback sees the same values.
            Microsoft.JScript.ScriptObject scopeBefore = v.ScriptObjectStackTop().GetParent();
            object[] slotsBefore = ((Microsoft.JScript.StackFrame)scopeBefore).localVars;
            slotsBefore[0] = client;
            slotsBefore[2] = data;
            slotsBefore[4] = func;
            // When args is null, the frame's data goes to edvcode. Otherwise a new EDVJSData built
            // from args is used for this call only, and the frame's data slot keeps its old value.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), func, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, client, (args == null) ? data : new EDVJSData(args)) }, false, false, v);
            // The callback may reassign the frame's locals, so they are read again after the call
            // and then written back.
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
            client = (EDV.EDVServer.Client)slotsAfter[0];
            data = (EDV.EDVServer.EDVJSData)slotsAfter[2];
            func = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(slotsAfter[4], v);
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            slotsAtEnd[4] = func;
            return str;
        }

        /// <summary>
        /// Resolves a code name from a variable, optionally adds a suffix, runs that code and hands
        /// the result to the callback in slot 4.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void ith(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
            object codeName;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptFunction func = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The variable named by pvarlink is looked up and its value turned into text. That
            // text is the name passed to edvcode.
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            codeName = valueToString.Call(new object[0], false, false, v);
            // psubvar is applied only when it coerces to true, so null or an empty string leaves
            // the name unchanged.
            if (((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)))
            {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(codeName, v);
                // The suffix is added only when it is missing. For example, the name Report with
                // psubvar _x becomes Report_x, while Report_x stays as it is.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v), true))
                {
                    codeName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(codeName, true), psubvar);
                }
            }
            // As in itg, the locals are stored before the callback runs and re-read after it, so
            // reassignments made by script code are kept.
            Microsoft.JScript.ScriptObject scopeBefore = v.ScriptObjectStackTop().GetParent();
            object[] slotsBefore = ((Microsoft.JScript.StackFrame)scopeBefore).localVars;
            slotsBefore[0] = client;
            slotsBefore[2] = data;
            slotsBefore[4] = func;
            // Unlike itg, this helper always passes the frame's own data to edvcode.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), func, new object[] { EDV.EDVServer.edvServer.edvcode(codeName, client, data) }, false, false, v);
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
            client = (EDV.EDVServer.Client)slotsAfter[0];
            data = (EDV.EDVServer.EDVJSData)slotsAfter[2];
            func = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(slotsAfter[4], v);
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            slotsAtEnd[4] = func;
        }

        /// <summary>
        /// Resolves a code name the same way as ith and returns the edvcode result directly instead
        /// of calling a callback.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object iti(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
            object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            // Here psubvar is concatenated without an EndsWith check. Report with _x gives
            // Report_x, and Report_x gives Report_x_x. A null psubvar adds nothing, because
            // string.Concat treats null as empty.
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, v), true), psubvar), client, data);
            // Only the client and data slots are written back, since this helper never reads the
            // callback slot.
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            return result;
        }

        /// <summary>
        /// Returns a variable object by name, resolved either against a sender variable or through
        /// edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static IVariable itj(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
            IVariable result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            // When edvSender is not JScript-equal to null, varName goes to the sender's indexer.
            // Otherwise it is looked up through edvServer.edvar using the frame's client and data.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, client, data);
            }
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            return result;
        }

        /// <summary>
        /// Follows a link: the variable named varLinkName holds, as its value, the name of the
        /// variable to return.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static IVariable itk(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
            IVariable result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);
            // The linked value is converted to text and used as a second edvar lookup. For
            // example, if the variable link holds target, the variable target is returned.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, v), true), client, data);
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            return result;
        }

        /// <summary>
        /// Returns the Value of the named variable, unlike itj, which returns the variable object
        /// itself.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object itl(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
            object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            result = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            return result;
        }

        /// <summary>
        /// Returns the serialized form of a variable's value, or DBNull when that form is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object itm(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
            object value;
            object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            // ValueSerialized is read here rather than Value.
            value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // The runtime type comes from a late-bound GetType call, and its IsArray property is
            // read through a second late binding.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // Array values are replaced by DBNull, so the script receives either a non-array value
            // or DBNull.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                result = Convert.DBNull;
            }
            else
            {
                result = value;
            }
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            return result;
        }

        /// <summary>
        /// Same choice between sender and edvar as itj, but only the resolved variable's Name is
        /// returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string itn(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
            string str;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                str = edvSender[varName].Name;
            }
            else
            {
                str = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            return str;
        }

        /// <summary>
        /// Builds a variable from a model object and, when a new name is given, returns a clone
        /// under that name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static IVariable ito(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            IVariable result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)scope).localVars[0];
            // Without a new name, the variable produced by Variable.FromModel is returned as it
            // is. With one, the client's Clone produces the copy named newName.
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Only the client slot is read by this helper, so it is the only one written back.
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars[0] = client;
            return result;
        }

        /// <summary>
        /// Runs code through edvcode and returns the result to the script, with the same args rule
        /// as itg but no callback.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object itp(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)scope).localVars;
            object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            // When args is null, the frame's data is used. Otherwise a fresh EDVJSData wraps args
            // for this call alone.
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, (args == null) ? data : new EDVJSData(args));
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars;
            slotsAtEnd[0] = client;
            slotsAtEnd[2] = data;
            return result;
        }

        /// <summary>
        /// HasStackFrame gives this helper its own frame at the top of the script object stack,
        /// with slots 0 to 6 mirroring its parameters and locals. The parent is still the caller's
        /// frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void itq(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            // error carries the last evaluation failure into later passes. spare is used only by
            // being copied to and from slot 5 of the own frame.
            object error = null, spare = null;
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            string command;
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scope).localVars[2];
            while (true)
            {
                // Each pass sends the debugger a debug id, the line, the value to show and the
                // object to use as this. The id is 0 when the frame's data equals DBNull. The this
                // object falls back to @this when thisObject is null or DBNull. The text that
                // Pause returns is the next command.
                command = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(data, Convert.DBNull) ? 0L : data.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, Convert.DBNull)) ? @this : thisObject);
                // A null command ends the session, and the helper returns to the script after the
                // final write-back.
                if (command == null)
                {
                    break;
                }
                try
                {
                    // Locals are copied into both frames before evaluation, so the command text
                    // can read and assign line, localValues, data and the others by name.
                    Microsoft.JScript.ScriptObject scopeBefore = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)scopeBefore).localVars[2] = data;
                    object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = command;
                    localVars[4] = error;
                    localVars[5] = spare;
                    localVars[6] = data;
                    // Eval runs the command in the engine's current scope. Its value becomes what
                    // the next Pause shows; for example, evaluating 1+1 makes the next pass
                    // display 2.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(command, v);
                    // Assignments made by the command are picked up from both frames. Own-frame
                    // slot 6 is read last, so for data it overrides the parent's slot 2.
                    Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
                    data = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scopeAfter).localVars[2];
                    object[] localVarsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(localVarsAfter[0], TypeCode.Int32, false);
                    localValues = localVarsAfter[1];
                    thisObject = localVarsAfter[2];
                    command = Microsoft.JScript.Convert.ToString(localVarsAfter[3], true);
                    error = localVarsAfter[4];
                    spare = localVarsAfter[5];
                    data = (EDV.EDVServer.EDVJSData)localVarsAfter[6];
                    localValues = result;
                }
                catch (Exception exception)
                {
                    // A failing command does not end the loop. The error value is kept, and the
                    // next Pause shows "Error : " followed by its text.
                    error = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(error, true);
                }
            }
            // The final write-back keeps changes made through debugger commands in place after the
            // script resumes.
            Microsoft.JScript.ScriptObject scopeAtEnd = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)scopeAtEnd).localVars[2] = data;
            object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            localVarsAtEnd[0] = line;
            localVarsAtEnd[1] = localValues;
            localVarsAtEnd[2] = thisObject;
            localVarsAtEnd[3] = command;
            localVarsAtEnd[4] = error;
            localVarsAtEnd[5] = spare;
            localVarsAtEnd[6] = data;
        }
    }
}
