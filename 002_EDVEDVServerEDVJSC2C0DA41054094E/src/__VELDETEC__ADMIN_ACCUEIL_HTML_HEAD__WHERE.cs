/*
 * Runs a short script for a variable. Where looks up the variable
 * ".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD", calls that variable's own Where with the call's arguments
 * and client, and echoes the result followed by three line breaks into a StringBuilder whose text
 * becomes the return value. Where pushes a JScript stack frame with 19 local slots: client,
 * sender, data, echo buffer, twelve helper functions, session, arguments and return value. The
 * static helper methods run as nested script functions that find that frame as the parent of the
 * top stack object and write back the slots they read. Where therefore stores its C# locals into
 * the frame before each script call and loads them again after it, so changes made by helpers,
 * above all the buffer Echo creates, reach the C# code.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using Microsoft.JScript;

    /// <summary>
    /// Script object stored on its variable's parent. Its Where override yields the echoed text as
    /// a string, or DBNull.Value when slot 3 holds no buffer at the end.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text this class carries out, set once by the static constructor. Its two echo
        /// statements match the two echo calls that Where makes through the frame.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016653822E+21;
        public static int _edvjsc_line;

        static __VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE()
        {
            _edvjsc_source = "echo(edvar(\".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD\").Where(arguments, edvClient));\r\necho(\"\\r\\n\\r\\n\\r\\n\");";
            _edvjsc_line = 51688;
        }
        private void InitializeMembers()
        {
        }

        /// <summary>
        /// Binds the script object to the parent of v, not to v itself. base.me is assigned even
        /// when that parent is null, but only a non-null parent gets this object stored in its
        /// jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE(Variable v, Client edvClient)
        {
            EDV.EDVInterfaces.IVariable variable;
            this.InitializeMembers();
            base.me = (Variable) (variable = v.Parent);
            // The early return leaves base.me holding the null parent and registers this object
            // nowhere.
            if (Microsoft.JScript.Equality.JScriptEquals(variable, System.DBNull.Value))
            {
                return;
            }
            base.me.jscObject = this;
        }

        /// <summary>
        /// Copies C# state into the frame on top of the engine's stack so script code and nested
        /// helpers can see it. The layout matches the JSLocalField list in Where: 0 client, 1
        /// sender, 2 data, 3 echo buffer, 4 to 15 the helper functions in array order, 0x10
        /// session, 0x11 arguments, 0x12 return value. It must run after Where pushed its frame and
        /// before the finally block pops it.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, Client edvClient, Variable edvSender, EDVJSData edvJSData, System.Text.StringBuilder echoCode, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object returnValue)
        {
            object[] locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            // The functions array must hold at most twelve entries, because a thirteenth would
            // land in slot 0x10 and overwrite session. For example, twelve entries fill slots 4
            // through 15 exactly.
            for (int i = 0; i < functions.Length; i++)
            {
                locals[4 + i] = functions[i];
            }
            locals[0x10] = session;
            locals[0x11] = arguments;
            locals[0x12] = returnValue;
        }

        /// <summary>
        /// Reverse of StoreLocals for the non-function slots. Slots 4 to 15 are not read back
        /// because Where keeps its own references to the helpers in the functions array. The casts
        /// throw InvalidCastException if slots 0 to 3 end up holding a value of another type.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref object session, ref object arguments, ref object returnValue)
        {
            object[] locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
            edvClient = (Client) locals[0];
            edvSender = (Variable) locals[1];
            edvJSData = (EDVJSData) locals[2];
            echoCode = (System.Text.StringBuilder) locals[3];
            session = locals[0x10];
            arguments = locals[0x11];
            returnValue = locals[0x12];
        }

        /// <summary>
        /// HasStackFrame marks that this method pushes its own frame. Everything between the push
        /// and the finally block runs with that frame on top of the engine's stack.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // Stays null until the end. It is mirrored in slot 0x12 so helpers and debugger
            // evaluations see the same value.
            object returnValue = null;
            // The engine of this script object is used for the frame push, every helper
            // declaration and every late-bound call below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) this).GetEngine();
            // Declares 19 locals by name, type and index. Nested script functions and evaluated
            // debugger text resolve the names, and StoreLocals and LoadLocals use the indexes.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { 
                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 0), 
                new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), 
                new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), 
                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
                new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
                new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
                new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
                new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
                new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
                new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
                new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
                new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 0x10), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 0x11), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 0x12)
             }, engine);
            try
            {
                System.Text.StringBuilder echoCode;
                // Each declaration binds a script function name to the static method of this class
                // named in the second string. It also lists the parameter names and that
                // function's own local slots, and carries its script source. Declaration order
                // fixes each function's place in the functions array, from echo at slot 4 to
                // edvDebugPause at slot 15.
                Microsoft.JScript.ScriptFunction echoFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] { 
                    new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
                 }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction echoCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { 
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)
                 }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction echoCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { 
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
                 }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction codeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { 
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                 }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { 
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                 }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { 
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                 }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { 
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                 }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { 
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                 }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Unlike the other helpers, EdvDebugPause keeps its own stack frame, as its
                // attribute includes HasStackFrame. Its eval loop reads and writes that frame
                // through the seven slots declared here.
                Microsoft.JScript.ScriptFunction debugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ACCUEIL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:679", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Array order must match slots 4 to 15 of the frame declaration, since StoreLocals
                // writes functions[i] to slot 4 + i. Swapping two entries would make a script name
                // call the wrong method.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] { echoFunction, echoCodeFunction, echoCodeLinkedFunction, codeLinkedFunction, edvarFunction, edvarLinkedFunction, edvarValueFunction, edvarValueSerializedFunction, edvarNameFunction, edvNewFunction, edvCodeFunction, debugPauseFunction };
                object session;
                object arguments;
                // Resolves a member named Where on whatever object is assigned to obj at call
                // time, so it can be created before the HEAD variable is known.
                Microsoft.JScript.LateBinding whereBinding = new Microsoft.JScript.LateBinding("Where");
                // Starts with no buffer. Echo allocates one on first use and stores it back into
                // slot 3.
                echoCode = null;
                // Session is the client's jsObject, or null when no client is given. Arguments
                // likewise come from the data object or are null.
                session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (edvClient.jsObject);
                arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (edvJSData.Arguments);
                // Must run before any helper call, since the helpers read client and data from
                // these slots rather than from the C# parameters.
                StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // Default this object of the current frame, passed as the receiver of every helper
                // call below.
                object defaultThis = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();

                // Calls the edvar helper with the name as its only argument. With no sender,
                // EdvVar resolves the name through edvServer.edvar using the frame's client and
                // data.
                object headVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis, edvarFunction, new object[] { ".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD" }, false, false, engine);
                // EdvVar writes client and data back into slots 0 and 2, so the C# locals are
                // refreshed from the frame.
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
                // Convert.ToObject turns the returned variable into an object the late binding can
                // call on.
                whereBinding.obj = Microsoft.JScript.Convert.ToObject(headVariable, engine);
                // Calls the HEAD variable's Where with the frame's arguments and the client, as
                // Where(arguments, edvClient) in the script text.
                object headCode = whereBinding.Call(new object[] { arguments, edvClient }, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
                // Echo appends the HEAD result to the buffer, creating the buffer first if slot 3
                // is empty. newLine is not passed, so no line terminator is added.
                Microsoft.JScript.LateBinding.CallValue(defaultThis, echoFunction, new object[] { headCode }, false, false, engine);
                // This reload carries the StringBuilder that Echo placed in slot 3 into echoCode.
                // Without it echoCode would stay null and the method would return DBNull.Value.
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                // Stores again so the second echo finds the current buffer in slot 3 and appends
                // to it rather than starting a new one.
                StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
                // Appends three CRLF pairs, the script's second statement. For example, a HEAD
                // result "<meta>" leaves the buffer holding "<meta>\r\n\r\n\r\n".
                Microsoft.JScript.LateBinding.CallValue(defaultThis, echoFunction, new object[] { "\r\n\r\n\r\n" }, false, false, engine);
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

                // A buffer exists once any echo has run, and its text is returned. DBNull.Value is
                // returned only when slot 3 held no builder.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
                {
                    returnValue = echoCode.ToString();
                }
                else
                {
                    returnValue = System.DBNull.Value;
                }
                // The final store also puts the return value into slot 0x12.
                StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
            }
            finally
            {
                // Pops the frame pushed above even when a helper or the HEAD variable's Where
                // throws, so the engine's stack stays balanced.
                engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Implements the script function echo: it converts expr to text by its JScript typeof and
        /// appends it to the buffer in slot 3 of the calling Where frame. A string is used as is
        /// and a boolean becomes "true" or "false". A datetime or any other non-null value goes
        /// through its ToString, and undefined or null becomes an empty string. For example,
        /// echo(true) appends "true" and echo(undefined) appends nothing.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // The top stack object is this function's scope, and its parent is the Where frame
            // that owns the buffer.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder builder = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) parent).localVars[3];
            parent.GetParent();
            // Separate late bindings serve the datetime branch and the default branch; each is
            // called only when its branch runs.
            Microsoft.JScript.LateBinding dateBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultBinding = new Microsoft.JScript.LateBinding("ToString");
            string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(type, "string"))
            {
                if (string.Equals(type, "boolean"))
                {
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                }
                else if (string.Equals(type, "datetime"))
                {
                    dateBinding.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    // The late-bound ToString uses the date object's own formatting.
                    expr = dateBinding.Call(new object[0], false, false, v);
                }
                else if (string.Equals(type, "undefined"))
                {
                    expr = "";
                }
                else
                {
                    object text;
                    // Null or DBNull.Value yields an empty string instead of a ToString call on
                    // nothing.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        text = "";
                    }
                    else
                    {
                        defaultBinding.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = defaultBinding.Call(new object[0], false, false, v);
                    }
                    expr = text;
                }
            }
            // The first echo of a run finds no builder and creates one; later echoes reuse the one
            // stored back below.
            if (Microsoft.JScript.Equality.JScriptEquals(builder, System.DBNull.Value))
            {
                builder = new System.Text.StringBuilder();
            }
            if (newLine)
            {
                // With newLine set, the value goes through JScript string conversion and gets a
                // line terminator. Otherwise the object is passed to StringBuilder.Append(object)
                // as it is.
                builder.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                builder.Append(expr);
            }
            // Writes the builder back to slot 3 of the outer frame. Without this a newly created
            // builder would be lost after the call and Where would return DBNull.Value.
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) outer).localVars[3] = builder;
            outer.GetParent();
        }

        /// <summary>
        /// Implements edvechocode: it runs edvServer.edvcode on pvar and echoes the result. A
        /// non-null args is wrapped in a new EDVJSData, otherwise the frame's own data is used.
        /// Client, data and the echo function are written back to the outer frame before and after
        /// the echo call, so echo works on current slots and later code sees any change. It returns
        /// null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            // Reads client, data and the echo function from slots 0, 2 and 4 of the Where frame,
            // the parent of this function's scope.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            Client client = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            Microsoft.JScript.ScriptFunction echoFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            parent.GetParent();
            Microsoft.JScript.ScriptObject outerBeforeCall = v.ScriptObjectStackTop().GetParent();
            object[] localsBeforeCall = ((Microsoft.JScript.StackFrame) outerBeforeCall).localVars;
            // Synchronises before the echo call because Echo works on the same outer frame.
            localsBeforeCall[0] = client;
            localsBeforeCall[2] = edvJSData;
            localsBeforeCall[4] = echoFunction;
            outerBeforeCall.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echoFunction, new object[] { edvServer.edvcode(pvar, client, (args != null) ? new EDVJSData(args) : edvJSData) }, false, false, v);
            Microsoft.JScript.ScriptObject outerAfterCall = v.ScriptObjectStackTop().GetParent();
            object[] localsAfterCall = ((Microsoft.JScript.StackFrame) outerAfterCall).localVars;
            // Reloads after echo so any slot change made during the call is kept in the C# locals.
            client = (Client) localsAfterCall[0];
            edvJSData = (EDVJSData) localsAfterCall[2];
            echoFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localsAfterCall[4], v);
            outerAfterCall.GetParent();
            Microsoft.JScript.ScriptObject outerOnExit = v.ScriptObjectStackTop().GetParent();
            object[] localsOnExit = ((Microsoft.JScript.StackFrame) outerOnExit).localVars;
            localsOnExit[0] = client;
            localsOnExit[2] = edvJSData;
            localsOnExit[4] = echoFunction;
            outerOnExit.GetParent();
            return null;
        }

        /// <summary>
        /// Implements edvechocodelinked: the value of the variable named pvarlink supplies a target
        /// name, and psubvar is appended when given and not already at its end. The edvcode result
        /// for that name is then echoed. For example, a link value "A.PAGE" with psubvar ".HEAD"
        /// gives "A.PAGE.HEAD", while a link value of "A.PAGE.HEAD" stays as it is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            Client client = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            Microsoft.JScript.ScriptFunction echoFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable's Value, converted to a JScript object, is turned into text
            // through a late-bound ToString.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, edvJSData).Value, v);
            object varName = toStringBinding.Call(new object[0], false, false, v);
            // Uses JScript truthiness, so a null or empty psubvar skips the suffix step entirely.
            if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // EndsWith is called late-bound on the name, and the suffix is added only when it
                // returns false.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, v), true))
                {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            Microsoft.JScript.ScriptObject outerBeforeCall = v.ScriptObjectStackTop().GetParent();
            object[] localsBeforeCall = ((Microsoft.JScript.StackFrame) outerBeforeCall).localVars;
            localsBeforeCall[0] = client;
            localsBeforeCall[2] = edvJSData;
            localsBeforeCall[4] = echoFunction;
            outerBeforeCall.GetParent();
            // Unlike edvechocode there is no args parameter, so the frame's data is always passed.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echoFunction, new object[] { edvServer.edvcode(varName, client, edvJSData) }, false, false, v);
            Microsoft.JScript.ScriptObject outerAfterCall = v.ScriptObjectStackTop().GetParent();
            object[] localsAfterCall = ((Microsoft.JScript.StackFrame) outerAfterCall).localVars;
            client = (Client) localsAfterCall[0];
            edvJSData = (EDVJSData) localsAfterCall[2];
            echoFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localsAfterCall[4], v);
            outerAfterCall.GetParent();
            Microsoft.JScript.ScriptObject outerOnExit = v.ScriptObjectStackTop().GetParent();
            object[] localsOnExit = ((Microsoft.JScript.StackFrame) outerOnExit).localVars;
            localsOnExit[0] = client;
            localsOnExit[2] = edvJSData;
            localsOnExit[4] = echoFunction;
            outerOnExit.GetParent();
        }

        /// <summary>
        /// Implements edvcodelinked: it builds a name from the link variable's value plus psubvar
        /// and returns the edvcode result for it instead of echoing it. psubvar is appended without
        /// an EndsWith check. A null psubvar adds nothing because C# string concatenation treats
        /// null as empty. For example, "A.PAGE" plus ".HEAD" looks up "A.PAGE.HEAD".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            Client client = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString");
            binding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, edvJSData).Value, v);
            object code = edvServer.edvcode(Microsoft.JScript.Convert.ToString(binding.Call(new object[0], false, false, v), true) + psubvar, client, edvJSData);
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame) outer).localVars;
            // Writes client and data back. Slot 4 is left alone because no echo happens here.
            outerLocals[0] = client;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return code;
        }

        /// <summary>
        /// Implements edvar: with a non-null sender the name goes through the sender's indexer.
        /// Otherwise it goes through edvServer.edvar with the frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            Client client = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            IVariable variable = !Microsoft.JScript.Equality.JScriptEquals(edvSender, null) ? edvSender[varName] : edvServer.edvar(varName, client, edvJSData);
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame) outer).localVars;
            outerLocals[0] = client;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return variable;
        }

        /// <summary>
        /// Implements edvarlinked as a two-step lookup: the value of the variable named
        /// varLinkName, as a string, names the variable returned. For example, if "X.LINK" holds
        /// "X.TARGET", edvarlinked("X.LINK") returns the variable X.TARGET.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            Client client = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString");
            binding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, client, edvJSData).Value, v);
            IVariable variable = edvServer.edvar(Microsoft.JScript.Convert.ToString(binding.Call(new object[0], false, false, v), true), client, edvJSData);
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame) outer).localVars;
            outerLocals[0] = client;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return variable;
        }

        /// <summary>
        /// Implements edvarvalue: it returns the Value of the named variable, looked up with the
        /// frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            Client client = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            object value = edvServer.edvar(varName, client, edvJSData).Value;
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame) outer).localVars;
            outerLocals[0] = client;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return value;
        }

        /// <summary>
        /// Implements edvarvalueserialized: it returns the named variable's ValueSerialized unless
        /// that value's runtime type is an array, in which case DBNull.Value is returned. For
        /// example, a string comes back unchanged, while a byte array gives DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            Client client = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            object value;
            object result;
            parent.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = edvServer.edvar(varName, client, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // IsArray is read as a property of the Type object from GetType. GetNonMissingValue
            // fetches that property's value instead of calling it.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                result = System.DBNull.Value;
            }
            else
            {
                result = value;
            }
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame) outer).localVars;
            outerLocals[0] = client;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return result;
        }

        /// <summary>
        /// Implements edvarname with the same lookup rule as EdvVar, returning the Name of the
        /// variable found.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            Client client = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            string name = !Microsoft.JScript.Equality.JScriptEquals(edvSender, null) ? edvSender[varName].Name : edvServer.edvar(varName, client, edvJSData).Name;
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame) outer).localVars;
            outerLocals[0] = client;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return name;
        }

        /// <summary>
        /// Implements edvnew: it builds a variable from source with Variable.FromModel and returns
        /// it. When newName is given, the result of the client's Clone with that name is returned
        /// instead. Only the client slot is read and written back, since the data slot is not used
        /// here.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            Client client = (Client) localVars[0];
            parent.GetParent();
            IVariable variable;
            if (newName == null)
            {
                variable = Variable.FromModel(source);
            }
            else
            {
                variable = client.Clone((IVariable) Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame) outer).localVars;
            outerLocals[0] = client;
            outer.GetParent();
            return variable;
        }

        /// <summary>
        /// Implements edvcode: it returns edvServer.edvcode for pvar, with a new EDVJSData from
        /// args when args is non-null and the frame's data otherwise. Unlike edvechocode, nothing
        /// is echoed.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame) parent).localVars;
            Client client = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            object code = edvServer.edvcode(pvar, client, (args != null) ? new EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame) outer).localVars;
            outerLocals[0] = client;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return code;
        }

        /// <summary>
        /// Implements edvDebugPause by calling EDVDebug.Pause repeatedly with the data's debug id
        /// (0 without data), the line, the current localValues and a this object. Each string it
        /// returns is evaluated. The result, or an "Error : " text when evaluation throws, becomes
        /// localValues for the next Pause call, so each call reports the outcome of the previous
        /// request. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object message = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDVJSData edvJSData = (EDVJSData) ((Microsoft.JScript.StackFrame) parent).localVars[2];
            parent.GetParent();
            // thisObject is passed when it is neither null nor DBNull.Value; otherwise this
            // function's own this object is used.
            while ((toEval = EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0L : edvJSData.edvDebugId, line, localValues, ((!Microsoft.JScript.Equality.JScriptEquals(thisObject, null) && !Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null)
            {
                try
                {
                    // Before each eval, the outer data slot and all seven slots of this function's
                    // frame are filled from the C# locals. The evaluated text can then read line,
                    // localValues, thisObject and edvJSData by name.
                    Microsoft.JScript.ScriptObject outerBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame) outerBeforeEval).localVars[2] = edvJSData;
                    outerBeforeEval.GetParent();
                    object[] localsBeforeEval = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    localsBeforeEval[0] = line;
                    localsBeforeEval[1] = localValues;
                    localsBeforeEval[2] = thisObject;
                    localsBeforeEval[3] = toEval;
                    localsBeforeEval[4] = message;
                    localsBeforeEval[5] = returnValue;
                    localsBeforeEval[6] = edvJSData;
                    // JScriptEvaluate runs the text in the current scope, so it may assign to
                    // those locals, which are read back below.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject outerAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDVJSData) ((Microsoft.JScript.StackFrame) outerAfterEval).localVars[2];
                    outerAfterEval.GetParent();
                    object[] localsAfterEval = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    line = (int) Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], TypeCode.Int32, false);
                    localValues = localsAfterEval[1];
                    thisObject = localsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(localsAfterEval[3], true);
                    message = localsAfterEval[4];
                    returnValue = localsAfterEval[5];
                    edvJSData = (EDVJSData) localsAfterEval[6];
                    // The evaluation result replaces whatever localValues was read back, so the
                    // next Pause call receives it.
                    localValues = result;
                }
                catch (System.Exception exception)
                {
                    // The exception is turned into its JScript value and reported as text, and the
                    // loop goes on to the next Pause instead of leaving the function. For example,
                    // a message "x is undefined" is passed on as "Error : x is undefined".
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                }
            }
            // On exit the final values go back to the outer data slot and to this function's
            // frame, so both reflect what the evaluations changed.
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) outer).localVars[2] = edvJSData;
            outer.GetParent();
            object[] localsOnExit = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
            localsOnExit[0] = line;
            localsOnExit[1] = localValues;
            localsOnExit[2] = thisObject;
            localsOnExit[3] = toEval;
            localsOnExit[4] = message;
            localsOnExit[5] = returnValue;
            localsOnExit[6] = edvJSData;
        }
    }
}
