/*
 * Implements a script-backed variable whose Where method builds a text fragment. The fragment is a
 * line break followed by the echoed result of calling Where on the HEAD member of the object that
 * edv returns for "{WEB}". Where pushes a JScript stack frame with 19 slots and keeps its own
 * locals mirrored in it. It calls SaveFrame before each call that may run the nested script
 * functions and LoadFrame after it, because those functions read and write Where's slots through
 * ParentLocals. The echo buffer in slot 3 gathers the output, and Where returns its text. The
 * constructor attaches the instance to the parent of the variable it is given.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [System.Serializable()]
    public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Script text held as data. It writes "\r\n" and then echoes
        /// edv["{WEB}"].HEAD.Where(edvSender, arguments, edvClient), the same two steps that Where
        /// carries out with late-bound calls.
        /// </summary>
        public static object _edvjsc_source = "echo(\"\\r\\n\");\r\necho(edv[\"{WEB}\"].HEAD.Where(edvSender, arguments, edvClient));";

        public const double _edvjsc_time = 1.8331867016682427E+21;

        public static int _edvjsc_line = 49335;

        void __init()
        {
        }

        /// <summary>
        /// The instance is attached to the parent of v, not to v itself. base.me is set before the
        /// null test, so it is null when v has no parent. v.Parent must be a Variable or null,
        /// because the cast to Variable throws for any other IVariable implementation.
        /// </summary>
        public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.__init();
            EDV.EDVInterfaces.IVariable parent;
            // The parent is kept in a local of interface type so it can be null-tested before
            // anything is stored on it.
            base.me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
            // JScript equality treats a null reference and DBNull.Value as equal, so a missing
            // parent ends construction here. In that case no jscObject is set.
            if (Microsoft.JScript.Equality.JScriptEquals((System.Object) parent, System.DBNull.Value)) return;
            // Registers this instance as the parent's script object. Later calls on the parent can
            // then reach Where and the other overrides.
            base.me.jscObject = this;
        }

        #region Variable __VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE functions

        /// <summary>
        /// HasStackFrame matches the frame that Where pushes itself. Each nested function declared
        /// below finds that frame as its parent scope.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Stays null only if an exception escapes before the try block assigns it. Otherwise
            // it ends as the echoed text or DBNull.Value.
            System.Object return_value = null;
            // Slot layout: 0 edvClient, 1 edvSender, 2 edvJSData, 3 _echocode, 4 to 15 the twelve
            // script functions, 16 session, 17 arguments, 18 return value. SaveFrame, LoadFrame
            // and every nested function depend on these indices, so changing the order means
            // changing all of them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]
                                                                    {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
            // The try block pairs with the finally below, which pops the frame pushed above even
            // when a call throws. This keeps the engine's scope stack balanced for the caller.
            try
            {
                // The buffer starts as null. echo creates it on first use and hands it back
                // through slot 3.
                System.Text.StringBuilder _echocode = null;
                // Each declaration binds a script-callable function object to the static method of
                // the same name in this class. The field list gives that function's own locals,
                // and the embedded text is its script body. The objects are rebuilt on every call
                // of Where and live only in this frame.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "edvnew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "edvcode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:650", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
                // The late bindings resolve the member names "HEAD" and "Where" at run time on
                // whatever object they are aimed at. The object is not known until edv("{WEB}")
                // returns.
                Microsoft.JScript.LateBinding head = new Microsoft.JScript.LateBinding("HEAD");
                Microsoft.JScript.LateBinding where = new Microsoft.JScript.LateBinding("Where");
                Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
                // The array order must match slots 4 to 15, because SaveFrame copies it there as
                // one block. echo goes to slot 4, which echo-calling helpers such as edvechocode
                // read as parentLocals[4].
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[]{echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};
                // session is the client's jsObject, or null when there is no client. It goes to
                // slot 16 so script code in this frame can reach it.
                System.Object session = !Microsoft.JScript.Equality.JScriptEquals((System.Object) edvClient, System.DBNull.Value) ? (System.Object) edvClient.jsObject : null;
                // arguments is taken from edvJSData.Arguments and later passed to HEAD.Where. With
                // no edvJSData it is null.
                System.Object arguments = !Microsoft.JScript.Equality.JScriptEquals((System.Object) edvJSData, System.DBNull.Value) ? (System.Object) edvJSData.Arguments : null;

                // Saving first puts the current buffer (still null) into slot 3. This is where
                // echo looks for it.
                SaveFrame(FrameLocals(engine), edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
                // Echoes the leading "\r\n". Example: after this call the buffer holds exactly
                // those two characters.
                Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), echo, new System.Object[]{"\r\n"}, false, false, engine);
                // Reloading is what brings the StringBuilder that echo created back into
                // _echocode. Without it _echocode would stay null, the echoed text would be lost
                // and the method would return DBNull.Value.
                LoadFrame(FrameLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);

                // The frame is saved on both sides of DefaultThis so the slots stay current before
                // the "{WEB}" lookup runs script code.
                SaveFrame(FrameLocals(engine), edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
                // The default this object is captured now and reused for the final echo call after
                // the late-bound calls below.
                System.Object echoThis = DefaultThis(engine);
                SaveFrame(FrameLocals(engine), edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
                // Calls the inherited edv member as a function with the single key "{WEB}". The
                // true flag asks for a construct-style call, matching the bracket lookup in the
                // script text.
                System.Object web = Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), EDV.EDVServer.EDVJSC.JSCVariable.edv, new System.Object[]{"{WEB}"}, false, true, engine);
                // Reloads the slots in case the lookup ran script code that changed them.
                LoadFrame(FrameLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
                // The "{WEB}" object is converted to a script object so HEAD can be read from it.
                // That value in turn becomes the target of the Where binding on the next line.
                head.obj = Microsoft.JScript.Convert.ToObject(web, engine);
                where.obj = Microsoft.JScript.Convert.ToObject(head.GetNonMissingValue(), engine);
                // The argument order is sender, arguments, client, which differs from this
                // method's own parameter order. A missing HEAD or Where member surfaces here as a
                // late-binding failure.
                System.Object headWhere = where.Call(new System.Object[]{edvSender, arguments, edvClient}, false, false, engine);
                // Reload after the call, since HEAD.Where may have run script code that touched
                // this frame.
                LoadFrame(FrameLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
                // Appends the HEAD.Where result to the buffer, using echo's conversions. For
                // example, null becomes "" and a boolean becomes "true" or "false".
                Microsoft.JScript.LateBinding.CallValue(echoThis, echo, new System.Object[]{headWhere}, false, false, engine);
                // This reload makes _echocode pick up the buffer as echo last wrote it to slot 3.
                LoadFrame(FrameLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);

                // The test uses JScript equality against DBNull.Value, so a null buffer takes the
                // else branch.
                if (!Microsoft.JScript.Equality.JScriptEquals((System.Object) _echocode, System.DBNull.Value))
                {
                    // The frame is saved before and reloaded after ToString so slot values and
                    // locals agree around the conversion.
                    SaveFrame(FrameLocals(engine), edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
                    System.String echoed = _echocode.ToString();
                    LoadFrame(FrameLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
                    // Example: a HEAD.Where result of "x" gives a return value of "\r\nx".
                    return_value = echoed;
                }
                else
                {
                    // DBNull.Value is how a null result is given back to JScript callers.
                    return_value = System.DBNull.Value;
                }
                // The final save leaves slot 18 holding the same result that is returned. Script
                // code that inspects the frame sees it before the pop.
                SaveFrame(FrameLocals(engine), edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine) (this)).GetEngine().PopScriptObject();
            }
            // The result is returned after the finally block has already popped the frame.
            return return_value;
        }

        /// <summary>
        /// Returns the local slot array of the scope on top of the engine stack. Inside Where this
        /// is Where's own 19-slot frame, and inside edvDebugPause it is that function's 7-slot
        /// frame. The cast throws if the top scope is not a StackFrame.
        /// </summary>
        static System.Object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Returns the locals of the scope directly under the top one. Each nested function uses
        /// this array to read and write Where's slots: 0 client, 2 data, 3 buffer and 4 echo.
        /// </summary>
        static System.Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            System.Object[] locals = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
            parentFrame.GetParent();
            return locals;
        }

        /// <summary>
        /// Gives the this object of the top scope. Where and the helpers pass it as the receiver
        /// when they invoke echo.
        /// </summary>
        static System.Object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Copies Where's C# locals into the frame, using the slot layout set up when the frame was
        /// pushed. The function array fills a contiguous block: twelve entries starting at index 4
        /// occupy slots 4 to 15, so localVars needs at least 16 entries plus the three trailing
        /// slots, 19 in all.
        /// </summary>
        static void SaveFrame(System.Object[] localVars, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder _echocode, Microsoft.JScript.ScriptFunction[] functions, System.Object session, System.Object arguments, System.Object return_value)
        {
            localVars[0] = edvClient;
            localVars[1] = edvSender;
            localVars[2] = edvJSData;
            localVars[3] = _echocode;
            functions.CopyTo(localVars, 4);
            localVars[16] = session;
            localVars[17] = arguments;
            localVars[18] = return_value;
        }

        /// <summary>
        /// The reverse of SaveFrame, except that slots 4 to 15 are not read back. The function
        /// objects are never reassigned in Where, so only the changeable values are restored.
        /// </summary>
        static void LoadFrame(System.Object[] localVars, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder _echocode, ref System.Object session, ref System.Object arguments, ref System.Object return_value)
        {
            edvClient = (EDV.EDVServer.Client) localVars[0];
            edvSender = (EDV.EDVServer.Variable) localVars[1];
            edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            _echocode = (System.Text.StringBuilder) localVars[3];
            session = localVars[16];
            arguments = localVars[17];
            return_value = localVars[18];
        }

        /// <summary>
        /// Converts any value to text and appends it to the shared buffer in Where's slot 3,
        /// creating the buffer on first use. The buffer is written back to the slot at the end so
        /// Where's next LoadFrame can see it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void echo(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, System.Boolean newLine)
        {
            // The buffer is read from the parent frame, because this method has no frame of its
            // own holding it.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder) ParentLocals(engine)[3]);
            Microsoft.JScript.LateBinding toString_0 = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding toString_1 = new Microsoft.JScript.LateBinding("ToString");
            // The case is chosen by the JScript typeof string. Strings pass through unchanged.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // Example: true becomes "true" and false becomes "false", using JScript
                    // truthiness.
                    expr = !(Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true";
                    break;
                case "datetime":
                    // Dates are turned into text by a late-bound ToString call on the value
                    // itself.
                    toString_0.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = toString_0.Call(new System.Object[0], false, false, engine);
                    break;
                case "undefined":
                    // An undefined value appends nothing.
                    expr = "";
                    break;
                default:
                    // null, which arrives as DBNull.Value, also appends nothing instead of the
                    // text of DBNull.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        // Every other type, such as numbers or objects, uses its own late-bound
                        // ToString. Example: 5 gives "5".
                        toString_1.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = toString_1.Call(new System.Object[0], false, false, engine);
                    }
                    break;
            }
            // A first echo in a fresh Where call finds slot 3 null and creates the buffer here.
            if (Microsoft.JScript.Equality.JScriptEquals((System.Object) _echocode, System.DBNull.Value))
            {
                _echocode = new System.Text.StringBuilder();
            }

            if (newLine)
            {
                // newLine appends the text followed by the platform line terminator. Otherwise the
                // text is added with no separator.
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                _echocode.Append(expr);
            }
            // The write-back is required when the buffer was just created, because the parent slot
            // still held null.
            ParentLocals(engine)[3] = _echocode;
        }

        /// <summary>
        /// Runs edvServer.edvcode on pvar and sends its result to echo, so the output lands in
        /// Where's buffer. A null args keeps the frame's edvJSData; any other value is wrapped in a
        /// new EDVJSData.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvechocode(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
        {
            System.Object[] parentLocals = ParentLocals(engine);
            System.String return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            // The echo function object is read from slot 4 as Where stored it, so this helper
            // calls the same echo instance.
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
            // The client, data and echo are written back before the call, so code that runs during
            // it sees the same slot values this method holds.
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
            // After echo returns, the values are reloaded and stored again, so the frame matches
            // even if the call replaced any slot.
            parentLocals = ParentLocals(engine);
            edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            return return_value;
        }

        /// <summary>
        /// Reads the variable named pvarlink and uses its value's text as a variable name. psubvar
        /// is appended unless the name already ends with it. The code of that name is then echoed
        /// into Where's buffer.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
        {
            System.Object[] parentLocals = ParentLocals(engine);
            System.Object varName = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
            Microsoft.JScript.LateBinding toString_4 = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith_1 = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable's Value is converted to text with a late-bound ToString.
            toString_4.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            varName = toString_4.Call(new System.Object[0], false, false, engine);
            // psubvar is tested by JScript truthiness, so null or "" skips the suffix step.
            if (((System.Boolean) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))
            {
                endsWith_1.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                // Example: value "PAGE.BODY" with psubvar ".HEAD" gives "PAGE.BODY.HEAD". A value
                // of "PAGE.BODY.HEAD" is left unchanged, so the suffix is never doubled.
                if (!(Microsoft.JScript.Convert.ToBoolean(endsWith_1.Call(new System.Object[]{psubvar}, false, false, engine), true)))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // The slots are stored before the echo call so echo and any script it triggers see
            // this method's client, data and echo.
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            // The chosen name is run through edvServer.edvcode with the frame's own edvJSData, and
            // the result is echoed.
            Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
            parentLocals = ParentLocals(engine);
            edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
        }

        /// <summary>
        /// Works like edvechocodelinked but returns the code result instead of echoing it. It
        /// always appends psubvar without checking the ending.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcodelinked(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
        {
            System.Object[] parentLocals = ParentLocals(engine);
            System.Object return_value = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            Microsoft.JScript.LateBinding toString_5 = new Microsoft.JScript.LateBinding("ToString");
            toString_5.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // String.Concat treats a null psubvar as empty. Example: value "A.B" with psubvar ".B"
            // gives "A.B.B" here, where edvechocodelinked would keep "A.B".
            return_value = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toString_5.Call(new System.Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Looks up a variable by name. When a sender is given, it indexes the sender by varName.
        /// Otherwise it asks edvServer.edvar with the frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            System.Object[] parentLocals = ParentLocals(engine);
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            // A non-null sender takes priority, so the same name can resolve relative to the
            // sender instead of through the server.
            if (!Microsoft.JScript.Equality.JScriptEquals((System.Object) edvSender, null))
            {
                return_value = edvSender[varName];
            }
            else
            {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Follows one level of indirection. The value of the variable named varLinkName is taken
        /// as another name, and that variable is returned. Example: if X holds "Y", passing "X"
        /// returns variable Y.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
        {
            System.Object[] parentLocals = ParentLocals(engine);
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            Microsoft.JScript.LateBinding toString_6 = new Microsoft.JScript.LateBinding("ToString");
            toString_6.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // Both lookups use the same client and edvJSData taken from Where's frame.
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString_6.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Returns the Value of the variable looked up through edvServer.edvar with the frame's
        /// client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalue(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
        {
            System.Object[] parentLocals = ParentLocals(engine);
            System.Object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Returns the variable's ValueSerialized, except that array values come back as
        /// DBNull.Value, which is null to script callers.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalueserialized(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
        {
            System.Object[] parentLocals = ParentLocals(engine);
            System.Object value = null;
            System.Object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            Microsoft.JScript.LateBinding GetType_0 = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray_0 = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            GetType_0.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            IsArray_0.obj = Microsoft.JScript.Convert.ToObject(GetType_0.Call(new System.Object[0], false, false, engine), engine);
            // The array test reads IsArray from the runtime Type of the value through late
            // binding.
            if (Microsoft.JScript.Convert.ToBoolean(IsArray_0.GetNonMissingValue(), true))
            {
                return_value = System.DBNull.Value;
            }
            else
            {
                return_value = value;
            }
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Returns the Name of the variable that the same lookup rules as edvar would find: the
        /// sender's indexer when a sender is given, the server otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvarname(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            System.Object[] parentLocals = ParentLocals(engine);
            System.String return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            if (!Microsoft.JScript.Equality.JScriptEquals((System.Object) edvSender, null))
            {
                return_value = edvSender[varName].Name;
            }
            else
            {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, it returns
        /// the client's Clone of that variable under the new name instead of the built one.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
        {
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) ParentLocals(engine)[0]);
            // Only a null newName takes the plain FromModel branch. Any string, including "", goes
            // through Clone.
            if ((System.Object) newName == null)
            {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                return_value = edvClient.Clone(((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source)), newName);
            }
            // Only slot 0 is written back, because this function reads nothing else from Where's
            // frame.
            ParentLocals(engine)[0] = edvClient;
            return return_value;
        }

        /// <summary>
        /// Forwards to edvServer.edvcode with the frame's client. A non-null args is wrapped in a
        /// new EDVJSData; otherwise the frame's own edvJSData is passed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcode(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
        {
            System.Object[] parentLocals = ParentLocals(engine);
            System.Object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) parentLocals[2]);
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            parentLocals = ParentLocals(engine);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// A debug loop: it repeatedly asks EDVDebug.Pause for a text to evaluate and runs each one
        /// in this function's scope. The result, or an error string, is handed back as localValues
        /// on the next pause. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(System.Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
        {
            System.Object msg = null;
            System.Object return_value = null;
            System.String toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) ParentLocals(engine)[2]);
            // The id is 0 when there is no edvJSData. A null or undefined thisObject is replaced
            // by scriptThis, so Pause always receives a receiver object.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((System.Object) edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null)
            {
                try
                {
                    // Before evaluating, the data goes into the parent's slot 2 and every local
                    // goes into this frame's seven slots. Evaluated text can then read them by
                    // name.
                    ParentLocals(engine)[2] = edvJSData;
                    System.Object[] localVars = FrameLocals(engine);
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = return_value;
                    localVars[6] = edvJSData;
                    // The text is evaluated in the engine's current scope, which is this
                    // function's frame with Where's frame as its parent.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reading the slots back lets assignments made by the evaluated text, such as
                    // to line or thisObject, take effect for the next pause.
                    edvJSData = ((EDV.EDVServer.EDVJSData) ParentLocals(engine)[2]);
                    localVars = FrameLocals(engine);
                    line = ((System.Int32) Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false));
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
                    msg = localVars[4];
                    return_value = localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData) localVars[6]);
                    // The evaluated value replaces localValues, so the debugger receives it on the
                    // next call to Pause.
                    localValues = evaluated;
                }
                catch (System.Exception ex)
                {
                    // A throwing evaluation does not end the loop. The debugger instead receives
                    // "Error : " followed by the message text.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // On exit, the final values are stored in both frames so the parent sees edvJSData as
            // this function left it.
            ParentLocals(engine)[2] = edvJSData;
            System.Object[] frameVars = FrameLocals(engine);
            frameVars[0] = line;
            frameVars[1] = localValues;
            frameVars[2] = thisObject;
            frameVars[3] = toEval;
            frameVars[4] = msg;
            frameVars[5] = return_value;
            frameVars[6] = edvJSData;
        }

        #endregion

    }

}
