/*
 * Carries out one server-side script as a JSCVariable. Its Where method checks the caller's
 * arguments, reads IdCoop, records a description in the shared static JSCVariable.edvInfo and
 * returns whatever text echo wrote. Where pushes a JScript stack frame of twenty slots holding the
 * client, sender, data, output buffer, twelve helper functions and the script's own variables,
 * then declares the helpers as script functions tied to the static methods below. The helpers
 * reach Where's state by fixed slot number in the frame beneath their own, so Where copies its
 * locals into the frame before each helper call and reads them back afterwards. The frame is
 * popped in a finally block, so the missing-arguments exception still leaves the engine stack
 * balanced.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;

    [Serializable]
    public class __VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE : JSCVariable
    {
        /// <summary>
        /// The script text whose steps Where carries out: reject missing arguments, read IdCoop,
        /// set edvInfo from the trigger variable's name, and echo a line break.
        /// </summary>
        public static object _edvjsc_source = "if(!arguments) throw new EDVException(edvar(\".{VELDETEC}.TRIGGERS.COOPERATEUR.UPDATED\").Name + \" : Arguments inconnus\");\r\nvar IdCoop = arguments.IdCoop;\r\n\tedvInfo = edvar(\".{VELDETEC}.TRIGGERS.COOPERATEUR.UPDATED\").Name + \"(\" + IdCoop + \")\";\r\n\t\r\n\t\r\n\r\n\t\r\necho(\"\\r\\n\");";
        public const double _edvjsc_time = 1.8331867016686073E+21;
        public static int _edvjsc_line = 670;
        private void df()
        {
        }

        /// <summary>
        /// Links this instance to the parent of v, not to v itself; the base constructor runs first
        /// with no arguments.
        /// </summary>
        public __VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
            : base()
        {
            this.df();
            EDV.EDVInterfaces.IVariable parent;
            this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // The parent test uses JScript equality against DBNull.Value. When there is no parent,
            // me keeps that value and the parent's jscObject is never set.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                return;
            this.me.jscObject = this;
        }

        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            // Returns the slot array of the frame on top of the engine's script-object stack.
            // Inside Where this is Where's own frame. Inside EdvDebugPause, which declares
            // HasStackFrame, it is that function's seven-slot frame.
            return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
        }

        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            // Returns the slots of the frame one level below the top. The helper methods call this
            // while their own activation is on top, and the slot numbers they use (0 client, 2
            // data, 3 buffer, 4 echo) are those of Where's frame.
            return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }

        private static object CallScript(Microsoft.JScript.Vsa.VsaEngine engine, ScriptFunction function, object argument)
        {
            // Invokes a script function with a single argument, using the top activation's default
            // this object. A helper's second parameter therefore arrives missing, so echo's
            // newLine converts to false.
            return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { argument }, false, false, engine);
        }

        /// <summary>
        /// Copies Where's C# locals into its frame so script helpers see current values. The
        /// functions array fills slots 4 to 15 and needs exactly twelve entries, or it would
        /// overwrite slot 16 and beyond.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder sb, ScriptFunction[] functions, object session, object arguments, object idCoop, object result)
        {
            object[] localVars = FrameLocals(engine);
            localVars[0] = edvClient;
            localVars[1] = edvSender;
            localVars[2] = edvJSData;
            localVars[3] = sb;
            for (int i = 0; i < functions.Length; i++)
                localVars[4 + i] = functions[i];
            // Slots 16 to 19 hold the script-level variables session, arguments, IdCoop and the
            // return value, in that order.
            localVars[16] = session;
            localVars[17] = arguments;
            localVars[18] = idCoop;
            localVars[19] = result;
        }

        /// <summary>
        /// Reverse of StoreLocals, run after every helper call because a helper can replace a slot;
        /// echo, for example, stores a new StringBuilder in slot 3. Slots 4 to 15 are not read
        /// back, since Where keeps its own references to the functions.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder sb, ref object session, ref object arguments, ref object idCoop, ref object result)
        {
            object[] localVars = FrameLocals(engine);
            edvClient = (EDV.EDVServer.Client)localVars[0];
            edvSender = (EDV.EDVServer.Variable)localVars[1];
            edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            sb = (System.Text.StringBuilder)localVars[3];
            session = localVars[16];
            arguments = localVars[17];
            idCoop = localVars[18];
            result = localVars[19];
        }

        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Declared outside the try so the return after the finally block can read result.
            object idCoop = null, result = null;
            Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
            // The indices in this field list define the slot layout that StoreLocals, LoadLocals
            // and every ParentLocals reader rely on; reordering an entry means changing all of
            // them.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("IdCoop", typeof(object).TypeHandle, 18), new JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            try
            {
                System.Text.StringBuilder sb;
                // Each declaration ties a script name to one of the static methods below and lists
                // that function's own slots. The source string is the script form of the same
                // function.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_UPDATED__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:8", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // The order must match slots 4 to 15 declared above; StoreLocals writes
                // functions[i] to slot 4 + i, so echo lands in slot 4, which EdvEchoCode and EdvEchoCodeLinked read back.
                ScriptFunction[] functions = new ScriptFunction[] { echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
                object session, arguments;
                // These bindings resolve the properties Name and IdCoop by name at run time on
                // whatever object they are given.
                LateBinding name = new LateBinding("Name");
                LateBinding idCoopBinding = new LateBinding("IdCoop");
                LateBinding infoName = new LateBinding("Name");
                // The buffer starts empty, so the first echo of a run creates the StringBuilder.
                sb = null;
                // session and arguments fall back to null when there is no client or no data.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // JScript truthiness decides here: null, undefined, false, 0 and an empty string
                // all count as missing arguments and lead to the exception below.
                if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
                {
                    StoreLocals(engine, edvClient, edvSender, edvJSData, sb, functions, session, arguments, idCoop, result);
                    // The trigger variable is looked up through the edvar helper so the message
                    // can start with its Name. For example, a Name of N gives "N : Arguments
                    // inconnus".
                    object trigger = CallScript(engine, edvar, ".{VELDETEC}.TRIGGERS.COOPERATEUR.UPDATED");
                    LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref sb, ref session, ref arguments, ref idCoop, ref result);
                    name.obj = Microsoft.JScript.Convert.ToObject(trigger, engine);
                    // The finally block still pops the frame pushed above before this exception
                    // leaves Where.
                    throw new EDV.EDVException(string.Concat(Microsoft.JScript.Convert.ToString(name.GetNonMissingValue(), true), " : Arguments inconnus"));
                }
                // IdCoop is read as a property of the arguments object through late binding, so
                // any object exposing IdCoop works.
                idCoopBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                idCoop = idCoopBinding.GetNonMissingValue();
                StoreLocals(engine, edvClient, edvSender, edvJSData, sb, functions, session, arguments, idCoop, result);
                object updated = CallScript(engine, edvar, ".{VELDETEC}.TRIGGERS.COOPERATEUR.UPDATED");
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref sb, ref session, ref arguments, ref idCoop, ref result);
                infoName.obj = Microsoft.JScript.Convert.ToObject(updated, engine);
                // The static edvInfo is shared by all JSCVariable code. For example, a trigger
                // Name of N and an IdCoop of 42 store "N(42)".
                JSCVariable.edvInfo = string.Concat(Microsoft.JScript.Convert.ToString(infoName.GetNonMissingValue(), true), "(", Microsoft.JScript.Convert.ToString(idCoop, true), ")");
                StoreLocals(engine, edvClient, edvSender, edvJSData, sb, functions, session, arguments, idCoop, result);
                // Only expr is passed, so echo appends "\r\n" without adding another line ending.
                CallScript(engine, echo, "\r\n");
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref sb, ref session, ref arguments, ref idCoop, ref result);
                // Every path that reaches this line has called echo, so sb holds at least "\r\n"
                // and result becomes that text. The DBNull branch covers a buffer never created.
                if (!Microsoft.JScript.Equality.JScriptEquals(sb, System.DBNull.Value))
                    result = sb.ToString();
                else
                    result = System.DBNull.Value;
                // The final store leaves the return value visible in slot 19 of the frame before
                // it is popped.
                StoreLocals(engine, edvClient, edvSender, edvJSData, sb, functions, session, arguments, idCoop, result);
            }
            finally
            {
                // Balances the PushStackFrameForMethod call on every exit, normal or thrown.
                engine.PopScriptObject();
            }

            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // The output buffer lives in slot 3 of Where's frame, so every echo call in one run
            // appends to the same builder.
            System.Text.StringBuilder stringBuilder = (System.Text.StringBuilder)ParentLocals(v)[3];
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            // Converts expr to text by its JScript type before appending. Strings pass through
            // unchanged and undefined becomes "".
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // Booleans are spelled out, so true appends "true" rather than a localized or
                    // capitalized form.
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                    break;
                // Dates and other values are turned into text by a late-bound call to their
                // ToString method.
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // A null-like value appends nothing rather than text such as "null".
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // Creates the builder on first use, which is the case after Where set slot 3 to null.
            if (Microsoft.JScript.Equality.JScriptEquals(stringBuilder, System.DBNull.Value))
                stringBuilder = new System.Text.StringBuilder();
            // With newLine, AppendLine adds the platform line ending after the text. For example,
            // echo("a", true) then echo("b") yields "a", a line break, then "b".
            if (newLine)
                stringBuilder.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else
                stringBuilder.Append(expr);
            // Writing the builder back matters when it was just created; without this, Where's
            // LoadLocals would still see null.
            ParentLocals(v)[3] = stringBuilder;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            // Reads the client, data and echo function from Where's frame and writes them straight
            // back before calling echo, so echo sees the same values.
            object[] localVars = ParentLocals(v);
            string result = null;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            localVars[0] = client;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            // Runs edvcode on pvar and echoes its result. A non-null args value gets a fresh
            // EDVJSData; otherwise the current data is reused.
            CallScript(v, echo, EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            // The slots are reread after the echo call and stored again. The text itself reaches
            // the caller only through echo's buffer.
            localVars = ParentLocals(v);
            client = (EDV.EDVServer.Client)localVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            localVars = ParentLocals(v);
            localVars[0] = client;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // Resolves a variable whose value names another variable, optionally adds a suffix,
            // runs edvcode on that name and echoes the result.
            object[] localVars = ParentLocals(v);
            object varName;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            LateBinding linkToString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            // The linked variable's Value, converted with ToString, becomes the name passed to
            // edvcode.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvJSData).Value, v);
            varName = linkToString.Call(new object[0], false, false, v);
            // The suffix is added only when it is non-empty and the name does not already end with
            // it. For example, a value ".A.B" with psubvar ".C" gives ".A.B.C", while ".A.B.C"
            // stays as it is.
            if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
            {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]
                {
                    psubvar
                }, false, false, v), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // Where's slots are refreshed before echo runs and reread after, in the same way as
            // EdvEchoCode.
            localVars = ParentLocals(v);
            localVars[0] = client;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            CallScript(v, echo, EDV.EDVServer.edvServer.edvcode(varName, client, edvJSData));
            localVars = ParentLocals(v);
            client = (EDV.EDVServer.Client)localVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            localVars = ParentLocals(v);
            localVars[0] = client;
            localVars[2] = edvJSData;
            localVars[4] = echo;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object[] localVars = ParentLocals(v);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            LateBinding linkToString = new LateBinding("ToString");
            // The linked variable's Value, converted with ToString, is the base name. For example,
            // a value ".X" with psubvar ".Y" runs edvcode on ".X.Y".
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvJSData).Value, v);
            // Unlike EdvEchoCodeLinked, the suffix is always appended, even when the name already ends with it; a
            // null suffix is appended as the empty string by Concat.
            object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), psubvar), client, edvJSData);
            object[] array = ParentLocals(v);
            array[0] = client;
            array[2] = edvJSData;
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            // Looks a variable up by name, either inside an explicit sender variable or through
            // edvServer with Where's client and data.
            object[] localVars = ParentLocals(v);
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            // JScript equality treats undefined like null, so calling edvar with one argument, as
            // Where does, takes the edvServer path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                variable = edvSender[varName];
            }
            else
                variable = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData);
            // Slots 0 and 2 are written back with the values read on entry; the other helpers
            // below follow the same pattern.
            object[] array = ParentLocals(v);
            array[0] = client;
            array[2] = edvJSData;
            return variable;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            object[] localVars = ParentLocals(v);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            LateBinding linkToString = new LateBinding("ToString");
            // Two lookups: the first variable's Value, as text, is the name of the variable
            // returned. For example, if ".L" holds ".T", the result is the variable ".T".
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), client, edvJSData);
            object[] array = ParentLocals(v);
            array[0] = client;
            array[2] = edvJSData;
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            // Returns the Value of the named variable, resolved through edvServer with Where's
            // client and data.
            object[] localVars = ParentLocals(v);
            object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Value;
            object[] array = ParentLocals(v);
            array[0] = client;
            array[2] = edvJSData;
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] localVars = ParentLocals(v);
            object value;
            object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // Reads the serialized form of the named variable's value.
            value = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // When the serialized value's runtime type is an array, DBNull.Value is returned
            // instead; any other value is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                result = DBNull.Value;
            else
                result = value;
            object[] array = ParentLocals(v);
            array[0] = client;
            array[2] = edvJSData;
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            // Returns only the Name of the resolved variable. An explicit sender is indexed
            // directly; otherwise the lookup uses Where's client and data.
            object[] localVars = ParentLocals(v);
            string name;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                name = edvSender[varName].Name;
            }
            else
                name = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Name;
            object[] array = ParentLocals(v);
            array[0] = client;
            array[2] = edvJSData;
            return name;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            // Only the client slot is needed, because cloning is done by the client.
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)ParentLocals(v)[0];
            EDV.EDVInterfaces.IVariable variable;
            // Without a new name the model's variable is returned as is. With one, the client
            // clones it under that name.
            if (newName == null)
            {
                variable = EDV.EDVServer.Variable.FromModel(source);
            }
            else
                variable = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            ParentLocals(v)[0] = client;
            return variable;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object[] localVars = ParentLocals(v);
            object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            // Same choice as in EdvEchoCode: explicit args get their own EDVJSData, otherwise the current
            // data is reused; the result is returned instead of echoed.
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            object[] array = ParentLocals(v);
            array[0] = client;
            array[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Runs a debug loop. EDVDebug.Pause returns a script string to evaluate, or null to stop,
        /// and each evaluation result or error text is passed back on the next Pause call as
        /// localValues.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object message = null, returnValue = null;
            string toEval;
            // The debug id comes from Where's data. It is 0 when there is no data.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
            // thisObject is used when given. A null or DBNull thisObject falls back to the
            // function's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before evaluating, the current parameters and locals are stored in this
                    // function's frame, so the evaluated code can read them by name.
                    ParentLocals(v)[2] = edvJSData;
                    object[] localVars = FrameLocals(v);
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = message;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    // Evaluates the text in this function's context. The evaluated code can change
                    // line, localValues or the data, so all slots are reread afterwards.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
                    object[] localVars2 = FrameLocals(v);
                    line = (int)Microsoft.JScript.Convert.Coerce2(localVars2[0], System.TypeCode.Int32, false);
                    localValues = localVars2[1];
                    thisObject = localVars2[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars2[3], true);
                    message = localVars2[4];
                    returnValue = localVars2[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)localVars2[6];
                    // The evaluation result replaces localValues, so the next Pause call receives
                    // it.
                    localValues = evaluated;
                }
                catch (System.Exception ex)
                {
                    // A failing evaluation does not end the loop. For example, an error message m
                    // is sent back as "Error : m".
                    message = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                }
            }
            // After the loop, the final values are written to both frames for any code reading
            // them after this call.
            ParentLocals(v)[2] = edvJSData;
            object[] localVars3 = FrameLocals(v);
            localVars3[0] = line;
            localVars3[1] = localValues;
            localVars3[2] = thisObject;
            localVars3[3] = toEval;
            localVars3[4] = message;
            localVars3[5] = returnValue;
            localVars3[6] = edvJSData;
        }
    }
}
