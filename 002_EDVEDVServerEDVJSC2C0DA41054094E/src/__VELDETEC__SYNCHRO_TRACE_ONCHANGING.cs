/*
 * Implements one server variable's script hook as a JSCVariable. ValueFromScript reads the trace
 * flag variable; when its Value is truthy, it throws an EDVException that names the ONCHANGING
 * variable as obsolète, and otherwise it returns the frame's return slot. To do this it pushes a
 * JScript stack frame of fifteen slots, binds nine nested helper functions into it, and calls them
 * through late binding. The static helpers share state with it only through that frame: each reads
 * the client in slot 0 and the script data in slot 2 from the parent of the engine's top script
 * object, and writes them back before it returns. ValueFromScript copies its C# locals into the
 * frame before every late-bound call and reads them back after it, and it pops the frame in a
 * finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    
    
    /// <summary>
    /// Instances are serializable. The constructor attaches each instance to one server variable,
    /// and ValueFromScript overrides the base member of that name to run the check described by
    /// _edvjsc_source.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__SYNCHRO_TRACE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text that throws an EDVException built from the ONCHANGING variable's Name plus "
        /// is obsolète" whenever the trace variable's Value is truthy. ValueFromScript performs the
        /// same steps directly through the JScript runtime, so editing this text alone does not
        /// change what ValueFromScript does.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.TRACE\").Value) throw new EDVException(edvar(\".{VELDETEC}.SYNCHRO.TRACE.O" +
            "NCHANGING\").Name + \" is obsolète\");";
        
        public const double _edvjsc_time = 1.833186701668251E+21;
        
        public static int _edvjsc_line = 44988;
        
        private void Initialize() {
        }
        
        /// <summary>
        /// Links the wrapped server variable and this script object to each other, unless the
        /// variable given is null-like in JScript terms.
        /// </summary>
        public __VELDETEC__SYNCHRO_TRACE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            // The assignment inside the condition sets the inherited field me before the test, so
            // me holds v even when v compares JScript-equal to DBNull.Value and the constructor
            // returns early.
            if (Microsoft.JScript.Equality.JScriptEquals((this.me = v), System.DBNull.Value)) {
                return;
            }
            // The back-reference from the variable to this object is written only after the DBNull
            // check passes.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the script check for this variable. HasStackFrame means the method owns a JScript
        /// StackFrame: it is pushed before the try and popped in the finally, so every exit, the
        /// obsolète exception included, leaves the engine's script object stack as it was. The
        /// result is whatever slot 14 holds after the first edvar call; nothing here assigns it
        /// otherwise, and it starts as null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this object's INeedEngine interface. The same engine runs
            // every helper declaration and late-bound call below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slots 0 to 14 of the pushed frame hold the three parameters, the nine helper
            // functions, session, arguments and the return value. Each field's index is the index
            // used later in localVars. The nested helpers rely on slot 0 being edvClient and slot
            // 2 being edvJSData.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            // C# locals that mirror frame slots 3 to 11; they receive the script function objects
            // created at the start of the try block.
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            // session and arguments mirror slots 12 and 13, and returnValue mirrors slot 14.
            System.Object session;
            System.Object arguments;
            System.Object returnValue = null;
            // Everything after the push runs inside this try, so the finally pops the frame even
            // when a declaration or a late-bound call throws.
            try {
                // Binds the static EdvCodeLinked method as the script function edvcodelinked. The
                // field list names its own parameters, its return slot and the outer variables it
                // reads, edvClient and edvJSData. The string argument is the JScript text of that
                // function.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvSer" +
                        "ver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + " +
                        "psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar looks a variable up by name: relative to edvSender when one is given,
                // otherwise through edvServer.edvar with the current client and script data. It is
                // backed by EdVar.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONCHANGING).TypeHandle, "edvar", "EdVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvS" +
                        "erver.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked is a two-step lookup backed by EdVarLinked: the named variable's
                // Value, as a string, is the name of the variable that is returned.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONCHANGING).TypeHandle, "edvarlinked", "EdVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edv" +
                        "Server.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edv" +
                        "JSData);\r\n\t\t\t}", null, engine);
                // edvarvalue is backed by EdVarValue and returns only the Value of the named
                // variable.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONCHANGING).TypeHandle, "edvarvalue", "EdVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvC" +
                        "lient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized is backed by EdVarValueSerialized. Its extra field value is
                // a script local, which the C# method keeps as a plain local.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar" +
                        "(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsAr" +
                        "ray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname is backed by EdVarName and has the same sender-or-server choice as
                // edvar, but it yields only a Name.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONCHANGING).TypeHandle, "edvarname", "EdVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn" +
                        " edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew captures edvClient but not edvJSData, which matches EdvNew reading slot 0
                // alone.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undef" +
                        "ined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variabl" +
                        "e.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode is backed by EdvCode; it runs code with either fresh arguments or the
                // current script data.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(p" +
                        "var, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Unlike the other helpers, edvDebugPause declares locals of its own, toEval and
                // the caught message. EdvDebugPause keeps them in a frame of its own, in slots 0
                // to 6.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:598", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : v" +
                        "oid {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(" +
                        "edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == " +
                        "undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\tt" +
                        "ry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localVa" +
                        "lues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // These bindings resolve the Value and Name members at run time on whatever object
                // edvar returns, because that result is held only as an object here.
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
                // session stays null unless a client is present. A client that compares
                // JScript-equal to DBNull.Value leaves it null; otherwise the client's jsObject is
                // exposed to script under this name.
                session = null;
                if (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) {
                    session = edvClient.jsObject;
                }
                // arguments is filled the same way, from edvJSData.Arguments, and stays null when
                // the script data compares equal to DBNull.Value.
                arguments = null;
                if (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) {
                    arguments = edvJSData.Arguments;
                }
                object[] localVars;
                // Copies every C# local into the frame before the call, so that edvar, which reads
                // slots 0 and 2 of this frame, sees the current client and script data.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = edvcodelinked;
                localVars[4] = edvar;
                localVars[5] = edvarlinked;
                localVars[6] = edvarvalue;
                localVars[7] = edvarvalueserialized;
                localVars[8] = edvarname;
                localVars[9] = edvnew;
                localVars[10] = edvcode;
                localVars[11] = edvDebugPause;
                localVars[12] = session;
                localVars[13] = arguments;
                localVars[14] = returnValue;
                // Calls edvar with the trace variable's name alone and leaves its sender argument
                // unsupplied. The this-object passed is the frame's default this object.
                System.Object traceVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.SYNCHRO.TRACE"}, false, false, engine);
                // Reads the slots back after the call, because the callee writes slots 0 and 2
                // before it returns and the C# locals must reflect any such change.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                session = localVars[12];
                arguments = localVars[13];
                returnValue = localVars[14];
                // Value is read late-bound from edvar's result. ToBoolean with JScript rules makes
                // true or a non-zero number trigger the exception, while false, 0 or null let the
                // method fall through to the normal path.
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(traceVariable, engine);
                if (Microsoft.JScript.Convert.ToBoolean(valueBinding.GetNonMissingValue(), true)) {
                    // The same copy-in as before the first call, this time for the second edvar
                    // lookup.
                    localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvcodelinked;
                    localVars[4] = edvar;
                    localVars[5] = edvarlinked;
                    localVars[6] = edvarvalue;
                    localVars[7] = edvarvalueserialized;
                    localVars[8] = edvarname;
                    localVars[9] = edvnew;
                    localVars[10] = edvcode;
                    localVars[11] = edvDebugPause;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = returnValue;
                    // Looks up the ONCHANGING variable only to read its Name for the message; its
                    // Value is never consulted.
                    System.Object onChangingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.SYNCHRO.TRACE.ONCHANGING"}, false, false, engine);
                    localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    session = localVars[12];
                    arguments = localVars[13];
                    returnValue = localVars[14];
                    // The message is the Name read late-bound from that variable followed by " is
                    // obsolète", so a Name of X gives "X is obsolète". Throwing skips the final
                    // copy-in, and the finally still pops the frame.
                    nameBinding.obj = Microsoft.JScript.Convert.ToObject(onChangingVariable, engine);
                    EDV.EDVException exception = new EDV.EDVException((Microsoft.JScript.Convert.ToString(nameBinding.GetNonMissingValue(), true) + " is obsolète"));
                    throw exception;
                }
                // On the normal path, writes the C# locals back to the frame before it is popped.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = edvcodelinked;
                localVars[4] = edvar;
                localVars[5] = edvarlinked;
                localVars[6] = edvarvalue;
                localVars[7] = edvarvalueserialized;
                localVars[8] = edvarname;
                localVars[9] = edvnew;
                localVars[10] = edvcode;
                localVars[11] = edvDebugPause;
                localVars[12] = session;
                localVars[13] = arguments;
                localVars[14] = returnValue;
            }
            finally {
                // Popping in the finally keeps the script object stack balanced. The nested
                // helpers find the caller's frame relative to its top, so an unpopped frame would
                // shift what they read.
                engine.PopScriptObject();
            }
            // This is slot 14 as read back after the first edvar call; it stays null unless that
            // call put something there.
            return returnValue;
        }
        
        /// <summary>
        /// Static body of the script function edvcodelinked; it takes the this object and the
        /// engine as its first two parameters. The Value of variable pvarlink, turned into a string
        /// by its ToString method, gets psubvar appended, and the result is passed to
        /// edvServer.edvcode. For example, a link whose Value is ".a.b" with psubvar ".c" runs
        /// edvcode on ".a.b.c".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the top script object is taken to be ValueFromScript's frame. As laid
            // out in that frame's field list, slot 0 is the client and slot 2 is the script data.
            Microsoft.JScript.ScriptObject fielddeclaration_obj = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(fielddeclaration_obj)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            fielddeclaration_obj.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called late-bound on the Value, so a link's Value can be of any type
            // that answers ToString.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // The concatenation adds no separator, so psubvar has to carry its own leading dot or
            // other joiner.
            System.Object tmp = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes the two outer values back to the same frame before returning, so the caller's
            // read-back after the call finds them unchanged.
            Microsoft.JScript.ScriptObject fielddeclaration_obj0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(fielddeclaration_obj0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            fielddeclaration_obj0.GetParent();
            return tmp;
        }
        
        /// <summary>
        /// Static body of edvar. When edvSender is not JScript-equal to null, the name is resolved
        /// through the sender's indexer, relative to that variable; otherwise edvServer.edvar
        /// resolves it with the client and script data from the caller's frame. Either way the
        /// result is returned as an IVariable, and the outer slots are written back unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject fldecl = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(fldecl)).localVars;
            EDV.EDVInterfaces.IVariable tmp;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            fldecl.GetParent();
            // JScript equality makes an undefined sender compare equal to null, so an undefined
            // sender also takes the server branch.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                tmp = edvSender[varName];
            }
            else {
                tmp = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject fldecl0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(fldecl0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            fldecl0.GetParent();
            return tmp;
        }
        
        /// <summary>
        /// Static body of edvarlinked. It reads variable varLinkName, turns its Value into a string
        /// with a late-bound ToString, and looks up the variable of that name. If .x.link holds
        /// ".x.target", the call returns .x.target. Both lookups use the caller's client and script
        /// data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject fielddeclaration_obj = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(fielddeclaration_obj)).localVars;
            EDV.EDVInterfaces.IVariable tmp;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            fielddeclaration_obj.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            tmp = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject fielddeclaration_obj0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(fielddeclaration_obj0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            fielddeclaration_obj0.GetParent();
            return tmp;
        }
        
        /// <summary>
        /// Static body of edvarvalue: one server lookup by name that returns the variable's Value
        /// as an object. There is no sender form, so names are always resolved through
        /// edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject fldecl = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(fldecl)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            fldecl.GetParent();
            System.Object tmp = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject fldecl0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(fldecl0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            fldecl0.GetParent();
            return tmp;
        }
        
        /// <summary>
        /// Static body of edvarvalueserialized, which reads ValueSerialized and hides array values.
        /// GetType and IsArray are reached through late binding. When IsArray is true, the method
        /// returns DBNull.Value, JScript's null, in place of the array, whatever its element type;
        /// any other value is returned as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject fielddeclaration_obj = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(fielddeclaration_obj)).localVars;
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            fielddeclaration_obj.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // Comparing the converted boolean with true means only a true IsArray replaces the
            // value; every other answer returns the value itself.
            object result = ((Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) == true) ? System.DBNull.Value : value);
            Microsoft.JScript.ScriptObject fldecl = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(fldecl)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            fldecl.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static body of edvarname, with the same two branches as EdVar but returning only the
        /// Name of the variable found. A sender that is not JScript-equal to null is indexed by
        /// varName; otherwise edvServer.edvar resolves the name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject fldecl = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(fldecl)).localVars;
            System.String tmp;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            fldecl.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                tmp = edvSender[varName].Name;
            }
            else {
                tmp = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject fldecl0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(fldecl0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            fldecl0.GetParent();
            return tmp;
        }
        
        /// <summary>
        /// Static body of edvnew, which builds a variable from source with Variable.FromModel. When
        /// newName is null, that variable is returned directly; when a name is given,
        /// edvClient.Clone copies it under that name and the clone is returned. Only the client
        /// slot is read and written back, since the script data plays no part here.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject fldecl = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(fldecl)).localVars;
            EDV.EDVInterfaces.IVariable tmp;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            fldecl.GetParent();
            // A reference comparison: only a null name skips Clone, and any other string goes to
            // Clone unchecked.
            if (((System.Object)(newName) == null)) {
                tmp = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                tmp = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject fldecl0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(fldecl0)).localVars;
            localVars0[0] = edvClient;
            fldecl0.GetParent();
            return tmp;
        }
        
        /// <summary>
        /// Static body of edvcode, which runs code for pvar through edvServer.edvcode with the
        /// caller's client. A non-null args is wrapped in a new EDVJSData, so the called code gets
        /// its own arguments. When args is null, the caller's edvJSData is reused, together with
        /// its arguments and its edvDebugId.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject fldecl = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(fldecl)).localVars;
            object tmp;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            fldecl.GetParent();
            tmp = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject fldecl0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(fldecl0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            fldecl0.GetParent();
            return tmp;
        }
        
        /// <summary>
        /// Static body of edvDebugPause, the one helper with its own stack frame, whose slots 0 to
        /// 6 hold line, localValues, thisObject, toEval, message, return value and edvJSData. It
        /// hands control to EDVDebug.Pause again and again. Each non-null string that Pause returns
        /// is evaluated in engine v, and the result, or an error text, becomes localValues for the
        /// next Pause call. A null return ends the loop.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object message = null;
            object returnValue = null;
            string toEval;
            // edvJSData comes from slot 2 of the parent frame, which is the caller's frame. It
            // supplies the debug id passed to Pause.
            Microsoft.JScript.ScriptObject localvardeclblock_obj = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(localvardeclblock_obj)).localVars[2]));
            localvardeclblock_obj.GetParent();
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Before evaluating, writes edvJSData into the parent frame and every local
                    // into this method's own frame, so the evaluated code sees the current values
                    // under their script names.
                    Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
                    parentFrame.GetParent();
                    object[] localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = message;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    // Evaluates the string in engine v, with the current script scope, so it can
                    // read and assign the locals just written.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads everything back, because the evaluated code may have assigned any of
                    // these names, including line or thisObject for the next Pause call.
                    parentFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
                    parentFrame.GetParent();
                    localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false)));
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
                    message = localVars[4];
                    returnValue = localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[6]));
                    // The evaluation result overwrites the value read back from slot 1, so an
                    // assignment to localValues made inside the evaluated text is replaced by the
                    // result.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failing evaluation does not leave the loop. The exception is turned into
                    // its JScript value, and localValues becomes "Error : " followed by its text,
                    // which the next Pause call receives; a message of "x is undefined" gives
                    // "Error : x is undefined".
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // After the loop, writes the final state back to the parent frame and to this method's
            // own frame, mirroring the copy made before each evaluation.
            Microsoft.JScript.ScriptObject localvardeclblock_obj0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(localvardeclblock_obj0)).localVars[2] = edvJSData;
            localvardeclblock_obj0.GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            frameVars[0] = line;
            frameVars[1] = localValues;
            frameVars[2] = thisObject;
            frameVars[3] = toEval;
            frameVars[4] = message;
            frameVars[5] = returnValue;
            frameVars[6] = edvJSData;
        }
    }
}
