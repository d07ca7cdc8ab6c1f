/*
 * Runs a one-line server script as the Where handler of a variable: it looks up a fixed variable
 * path, calls that variable's own Where, and returns the result as text. The Where override pushes
 * a script stack frame with 19 slots. It declares nested script helpers (echo, edvar, edvcode and
 * others), each bound to a static Where* method, and copies values between its C# locals and the
 * frame slots around every call. The static helpers reach the caller's client, script data, echo
 * buffer and echo function through the parent frame's slots 0, 2, 3 and 4. Those slot numbers must
 * stay in step with the frame layout. Text echoed into slot 3 becomes the return value; if nothing
 * is echoed, the method returns DBNull.
 */
using System;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable]
    public class __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Script text that Where carries out; assigned once in the static constructor below.
        /// </summary>
        public static Object _edvjsc_source;
        public const Double _edvjsc_time = 1.833186701665404E+21;
        public static int _edvjsc_line;

        static __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE()
        {
            _edvjsc_source = "echo(edvar(\".{VELDETEC}.ADMIN.EXPORT.EMAIL.MESSAGE\").Where());";
            _edvjsc_line = 4460;
        }

        private void InitializeFields()
        {
        }

        /// <summary>
        /// Sets the inherited me field to the parent of v. It registers this instance as that
        /// parent's jscObject only when the parent is not null. With no parent, me is still
        /// assigned (as null) but no registration happens.
        /// </summary>
        public __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE(EDV.EDVServer.Variable  v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeFields();
            EDV.EDVInterfaces.IVariable parent;
            me = (EDV.EDVServer.Variable) (parent = v.Parent);
            // JScriptEquals treats DBNull and null alike, so this early return covers a missing
            // parent.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                return;
            me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
        }

        /// <summary>
        /// Returns the local slots of the frame one level below the top of the engine's script
        /// stack. When a nested helper runs, that frame is the one pushed by Where, so index 0 is
        /// the client, 2 the script data, 3 the echo buffer and 4 the echo function.
        /// </summary>
        private static Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v)
        {
            return ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Returns the local slots of the frame at the top of the script stack. Only
        /// WhereEdvDebugPause, which is marked HasStackFrame, uses it for its own seven slots.
        /// </summary>
        private static Object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine v)
        {
            return ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable  edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Stays null until the echo buffer is read after the script call, then is stored back
            // into slot 18.
            Object returnValue = null;
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) this).GetEngine();
            // Pushes the frame that every nested helper treats as its parent. It must be popped in
            // the finally block, or later script calls on this engine would resolve ParentLocals
            // against a stale frame.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod((Object) this, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 16),
                new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 17),
                new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 18) }, engine);
            try {
                System.Text.StringBuilder echoCode;
                // Declares the script function echo and binds it to WhereEcho. The script text
                // gives its intended behaviour: convert the value to a string and append it to
                // _echocode, creating the buffer on first use.
                Microsoft.JScript.ScriptFunction echoFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "echo", "WhereEcho",
                    new String[] {
                        "expr",
                        "newLine" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(Boolean).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Declares edvechocode, bound to WhereEdvEchoCode. It runs edvcode on pvar and
                // echoes the result. It uses the caller's script data unless args is given, in
                // which case it builds new script data from args.
                Microsoft.JScript.ScriptFunction echoCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode",
                    new String[] {
                        "pvar",
                        "args" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Declares edvechocodelinked, bound to WhereEdvEchoCodeLinked. The value of the
                // variable pvarlink names a second variable, whose code is run and echoed.
                Microsoft.JScript.ScriptFunction echoCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked",
                    new String[] {
                        "pvarlink",
                        "psubvar" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Declares edvcodelinked, bound to WhereEdvCodeLinked. It works like
                // edvechocodelinked but returns the code result instead of echoing it, and always
                // appends psubvar.
                Microsoft.JScript.ScriptFunction codeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked",
                    new String[] {
                        "pvarlink",
                        "psubvar" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvar, bound to WhereEdvar. It resolves a variable name either relative
                // to a given sender variable or through the server lookup.
                Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvar", "WhereEdvar",
                    new String[] {
                        "varName",
                        "edvSender" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvarlinked, bound to WhereEdvarLinked. It follows one level of
                // indirection: the value of varLinkName is itself the name of the variable
                // returned.
                Microsoft.JScript.ScriptFunction edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked",
                    new String[] {
                        "varLinkName" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvarvalue, bound to WhereEdvarValue. It returns only the Value of the
                // named variable.
                Microsoft.JScript.ScriptFunction edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue",
                    new String[] {
                        "varName" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Declares edvarvalueserialized, bound to WhereEdvarValueSerialized. It returns
                // the serialized value but turns array values into null.
                Microsoft.JScript.ScriptFunction edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized",
                    new String[] {
                        "varName" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Declares edvarname, bound to WhereEdvarName. It returns the Name of the resolved
                // variable, using the same sender-or-server choice as edvar.
                Microsoft.JScript.ScriptFunction edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvarname", "WhereEdvarName",
                    new String[] {
                        "varName",
                        "edvSender" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Declares edvnew, bound to WhereEdvNew. It builds a variable from a model and
                // clones it under newName when one is given.
                Microsoft.JScript.ScriptFunction newFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvnew", "WhereEdvNew",
                    new String[] {
                        "source",
                        "newName" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Declares edvcode, bound to WhereEdvCode. It returns the result of edvcode on
                // pvar and does not echo it.
                Microsoft.JScript.ScriptFunction codeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvcode", "WhereEdvCode",
                    new String[] {
                        "pvar",
                        "args" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Declares edvDebugPause, bound to WhereEdvDebugPause. It is the only helper
                // flagged to get its own stack frame, whose seven slots it fills around each
                // evaluation.
                Microsoft.JScript.ScriptFunction debugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause",
                    new String[] {
                        "line",
                        "localValues",
                        "thisObject" }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:57", typeof(Object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Late-bound call to Where on whatever object edvar returns. The method is looked
                // up by name at call time.
                Microsoft.JScript.LateBinding whereCall = new Microsoft.JScript.LateBinding("Where");
                // Starts with no buffer; WhereEcho creates one on the first echo and stores it in
                // frame slot 3.
                echoCode = null;
                // Script-visible session object, taken from the client's jsObject; null when there
                // is no client.
                Object session = (!(Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? ((Object) (edvClient.jsObject)) : null);
                // Script-visible arguments, taken from the script data; null when there is no
                // script data.
                Object argumentsObject = (!(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? ((Object) (edvJSData.Arguments)) : null);

                // Copies every C# local into its frame slot so nested helpers read current values.
                // It must run before any call into script code.
                Action storeLocals = () => {
                    Object[] locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
                    locals[0] = edvClient;
                    locals[1] = edvSender;
                    locals[2] = edvJSData;
                    locals[3] = echoCode;
                    locals[4] = echoFunction;
                    locals[5] = echoCodeFunction;
                    locals[6] = echoCodeLinkedFunction;
                    locals[7] = codeLinkedFunction;
                    locals[8] = edvarFunction;
                    locals[9] = edvarLinkedFunction;
                    locals[10] = edvarValueFunction;
                    locals[11] = edvarValueSerializedFunction;
                    locals[12] = edvarNameFunction;
                    locals[13] = newFunction;
                    locals[14] = codeFunction;
                    locals[15] = debugPauseFunction;
                    locals[16] = session;
                    locals[17] = argumentsObject;
                    locals[18] = returnValue;
                };
                // Copies back the slots that script code may have changed. Slot 3 matters most:
                // WhereEcho writes the buffer there, and without this step echoCode would stay
                // null.
                Action loadLocals = () => {
                    Object[] locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client) locals[0];
                    edvSender = (EDV.EDVServer.Variable) locals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
                    echoCode = (System.Text.StringBuilder) locals[3];
                    session = locals[16];
                    argumentsObject = locals[17];
                    returnValue = locals[18];
                };

                // Publishes the locals before the frame's default this object is read. That object
                // is later used as the this value for the echo call.
                storeLocals();
                Object defaultThis = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
                Object[] echoArguments = new Object[1];
                storeLocals();
                // Calls edvar with one argument, so edvSender is not supplied and the name is
                // resolved by the server lookup against this client and script data.
                Object message = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[] {
                    ".{VELDETEC}.ADMIN.EXPORT.EMAIL.MESSAGE"
                }, false, false, engine);
                loadLocals();
                // Converts the looked-up variable to a script object and invokes its Where with no
                // arguments.
                whereCall.obj = Microsoft.JScript.Convert.ToObject(message, engine);
                Object whereResult = whereCall.Call(new Object[0], false, false, engine);
                loadLocals();
                // Passes only one argument to echo, so newLine is not supplied.
                echoArguments[0] = whereResult;
                Microsoft.JScript.LateBinding.CallValue(defaultThis, echoFunction, echoArguments, false, false, engine);
                loadLocals();
                // A null buffer compares equal to DBNull here, so the return value is the echoed
                // text only if echo ran at least once. For example, if the inner Where returned
                // true, echo appends "true" and "true" is returned.
                if (!(Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))) {
                    storeLocals();
                    String text = echoCode.ToString();
                    loadLocals();
                    returnValue = text;
                }
                else {
                    returnValue = System.DBNull.Value;
                }
                storeLocals();
            }
            finally {
                // Pops the frame pushed at the start of Where even when an exception escapes,
                // keeping the engine's script stack balanced.
                engine.PopScriptObject();
            }
            return returnValue;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEcho(Object self, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine)
        {
            // Reads the buffer from the parent frame, not from a field, so all echoes in one Where
            // call share a single buffer.
            System.Text.StringBuilder echoCode = (System.Text.StringBuilder) ParentLocals(v)[3];
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    // Coerces with JScript rules, so a true value yields "true" and a false value
                    // yields "false".
                    expr = !(Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true";
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new Object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = defaultToString.Call(new Object[0], false, false, v);
                    }
                    break;
            }
            // First echo in a Where call: the slot holds null, which compares equal to DBNull, so
            // a new buffer is created.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            // With newLine true, a line terminator follows the text. Otherwise the value is
            // appended as is; for example, echo("a") then echo("b") leaves "ab".
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                echoCode.Append(expr);
            }
            // Writes the buffer back, which covers the case where it was just created. Where picks
            // it up through loadLocals.
            ParentLocals(v)[3] = echoCode;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvEchoCode(Object self, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
        {
            Object[] locals = ParentLocals(v);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(locals[4], v);
            // Non-null args are wrapped in new script data; otherwise the caller's script data
            // from slot 2 is reused.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {
                EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData)
            }, false, false, v);
            return null;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvEchoCodeLinked(Object self, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
        {
            Object[] locals = ParentLocals(v);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(locals[4], v);
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
            Object varName = toStringCall.Call(new Object[0], false, false, v);
            // Null or empty psubvar coerces to false, so the name is used unchanged.
            if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!(Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new Object[] {
                    psubvar
                }, false, false, v), true)))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {
                EDV.EDVServer.edvServer.edvcode(varName, client, jsData)
            }, false, false, v);
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static Object WhereEdvCodeLinked(Object self, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
        {
            Object[] locals = ParentLocals(v);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
            return EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, v), true), psubvar), client, jsData);
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvar(Object self, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
        {
            Object[] locals = ParentLocals(v);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, client, jsData);
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(Object self, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
        {
            Object[] locals = ParentLocals(v);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, v), true), client, jsData);
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static Object WhereEdvarValue(Object self, Microsoft.JScript.Vsa.VsaEngine v, String varName)
        {
            Object[] locals = ParentLocals(v);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
            return EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static Object WhereEdvarValueSerialized(Object self, Microsoft.JScript.Vsa.VsaEngine v, String varName)
        {
            Object[] locals = ParentLocals(v);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
            Object value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new Object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true))
                return System.DBNull.Value;
            return value;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static String WhereEdvarName(Object self, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
        {
            Object[] locals = ParentLocals(v);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvNew(Object self, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
        {
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) ParentLocals(v)[0];
            if (newName == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return client.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static Object WhereEdvCode(Object self, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
        {
            Object[] locals = ParentLocals(v);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
            return EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvDebugPause(Object self, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
        {
            Object exceptionValue = null, returnValue = null;
            String toEval;
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) ParentLocals(v)[2];
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!(Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value)) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : self)) != null) {
                try {
                    // Before eval, the current locals are written into the parent and own frames
                    // so the evaluated code can read them by name. The same slots are read back
                    // afterward, because the code may have assigned to them.
                    ParentLocals(v)[2] = jsData;
                    Object[] frame = OwnLocals(v);
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = exceptionValue;
                    frame[5] = returnValue;
                    frame[6] = jsData;
                    // Evaluates the debugger's string in the engine's current scope.
                    Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    jsData = (EDV.EDVServer.EDVJSData) ParentLocals(v)[2];
                    frame = OwnLocals(v);
                    line = (int) Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    exceptionValue = frame[4];
                    returnValue = frame[5];
                    jsData = (EDV.EDVServer.EDVJSData) frame[6];
                    // Set last so the value of the evaluation, not the reloaded slot, goes back to
                    // the debugger on the next Pause.
                    localValues = evaluated;
                }
                catch (System.Exception e) {
                    // Any exception from eval is caught and reported through localValues, so the
                    // loop keeps running until Pause returns null.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true);
                }
            }
            // After the loop ends, the final locals are written back to both frames, matching the
            // state after the last iteration.
            ParentLocals(v)[2] = jsData;
            Object[] finalFrame = OwnLocals(v);
            finalFrame[0] = line;
            finalFrame[1] = localValues;
            finalFrame[2] = thisObject;
            finalFrame[3] = toEval;
            finalFrame[4] = exceptionValue;
            finalFrame[5] = returnValue;
            finalFrame[6] = jsData;
        }
    }
}
