/*
 * Reacts to a change by reading the variable .{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.REDUCE.REPEAT and,
 * when its Value is truthy in JScript terms, setting the Value of
 * .{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.REDUCE.START to true. ValueFromScript pushes a JScript stack
 * frame of 15 numbered slots and declares the helper script functions. It packs them with the
 * client, sender, call data, session and arguments into a scope array, and runs each lookup
 * through CallScriptFunction, which copies that array into the frame before the call and back
 * after it. The static Edv* methods back those script functions: each reads edvClient and
 * edvJSData from slots 0 and 2 of the frame one level below the engine's top, does its work on the
 * server, and writes those slots back before returning. The pushed frame is popped in a finally
 * block, so it is removed even when a lookup throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Diagnostics;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Handler object tied to one server variable and to the script held in _edvjsc_source. The
    /// constructor registers the instance on the variable, and ValueFromScript is the override that
    /// carries out the script's steps for a given client and call data. The me field and the engine
    /// reached through INeedEngine are not declared here and come from the JSCVariable base.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text for this handler: if REPEAT's Value is truthy, set START's Value to true.
        /// ValueFromScript performs the same steps directly in C#, and this text is assigned once
        /// by the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const System.Double _edvjsc_time = 1.833186701668234E+21D;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the type is first used, and fills both static fields; the source is
        /// written as two literals joined with + into a single string.
        /// </summary>
        static __VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.REDUCE.REPEAT\").Value)\r\n{\r\n\tedvar" +
                "(\".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.REDUCE.START\").Value = true;\r\n}\r\n";
            _edvjsc_line = 52075;
        }
        
        private void Initialize() {
        }
        
        /// <summary>
        /// The assignment inside the condition stores v in me first, so a null v leaves me null and
        /// skips registration. Any other v gets this instance as its jscObject, which is how the
        /// variable finds its handler. Initialize runs before either case and does nothing.
        /// </summary>
        public __VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            if (((this.me = v) == null)) {
                return;
            }
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Runs one script function with the shared scope array as its view of the handler's
        /// variables. It copies all of scope into the top frame's locals, calls the function
        /// late-bound with that frame's default this object, and then copies slots 0, 1, 2, 12, 13
        /// and 14 back. Changes the callee made to the client, sender, call data, session,
        /// arguments or return value therefore reach the caller. Slots 3 to 11, the helper
        /// functions, are not copied back.
        /// </summary>
        private object CallScriptFunction(object[] scope, object function, object[] callArguments) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Array.Copy throws if localVars is shorter than scope; with the 15-slot frame from
            // ValueFromScript and its 15-entry scope, each entry lands at the same index, so entry
            // 4 (edvar) becomes frame slot 4.
            System.Array.Copy(scope, ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars, scope.Length);
            // The function is called with the frame's default this object and callArguments passed
            // by position, so edvar here receives only its varName.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, callArguments, false, false, engine);
            // The frame's locals are read again after the call so values the callee wrote into
            // them are picked up, such as the helper methods' write-back of slots 0 and 2.
            Object[] frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            // These casts throw InvalidCastException if script code left a value of another type
            // in slot 0, 1 or 2; null passes through unchanged.
            scope[0] = ((EDV.EDVServer.Client)(frameLocals[0]));
            scope[1] = ((EDV.EDVServer.Variable)(frameLocals[1]));
            scope[2] = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            // Slots 12 to 14 are typed object, so they are copied back without casts.
            scope[12] = frameLocals[12];
            scope[13] = frameLocals[13];
            scope[14] = frameLocals[14];
            return result;
        }
        
        /// <summary>
        /// Carries out the script against a client, the variable that raised the event and the call
        /// data. The steps run in a fixed order: push a frame, declare the helpers, build scope,
        /// read REPEAT, maybe set START, copy scope back, pop the frame. The value returned is
        /// scope[14], which starts as null and changes only if a called script function wrote slot
        /// 14 of the frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes the frame whose slot numbers every other method here relies on: 0 client, 1
            // sender, 2 call data, 3 to 11 the helper functions, 12 session, 13 arguments, 14
            // return value. CallScriptFunction and the static helpers index these slots by number,
            // so changing an index or the order here breaks them. The push sits outside the try,
            // so the finally only pops a frame that was actually pushed.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declared outside the try so the return after the finally block can read the value
            // set at the end of the try.
            object returnValue = null;
            try {
                // Each JScriptFunctionDeclaration creates a script function that forwards to the
                // static method named by the third argument on this type. Because the link is made
                // through that string, renaming EdvCodeLinked or the other methods breaks it
                // without a compile error. The local field list sets the function's own frame
                // layout, and the source text is the script form of what the static method does.
                // The static method itself takes edvClient and edvJSData from the enclosing frame.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvS" +
                        "erver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() " +
                        "+ psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvar, backed by EdvVar, the helper this handler calls for both of its
                // lookups. Its frame has varName at 0, edvSender at 1, the IVariable return at 2,
                // then edvClient and edvJSData.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string [] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t" +
                        "\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer" +
                        ".edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarlinked, a two-step lookup backed by EdvVarLinked, which goes into
                // scope slot 5 for script code.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string [] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.ed" +
                        "var(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvCli" +
                        "ent, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalue, backed by EdvVarValue, which returns the looked-up
                // variable's Value instead of the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string [] {
                            "varName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
                        "vClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalueserialized, backed by EdvVarValueSerialized; its frame has an
                // extra slot 1 for the local value, which moves return value, edvClient and
                // edvJSData to 2, 3 and 4.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string [] {
                            "varName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServ" +
                        "er.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.Ge" +
                        "tType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarname, backed by EdvVarName, which uses the same sender-first
                // lookup as edvar but yields only the Name string.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string [] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tre" +
                        "turn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvnew, backed by EdvNew. Its frame lists edvClient but not edvJSData,
                // matching the static method, which reads and writes back only slot 0 of the
                // enclosing frame.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string [] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName ==" +
                        " undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone" +
                        "(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvcode, backed by EdvCode, which hands a code reference to the server
                // with either this call's data or data built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string [] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode" +
                        "(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvDebugPause, backed by EdvDebugPause. Its frame has seven slots:
                // line, localValues, thisObject, toEval, a slot for the caught message, return
                // value and edvJSData. EdvDebugPause writes its locals into exactly those indexes
                // around each evaluation. This is the only declaration here that passes true as
                // the first flag after the local list.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_REPEAT_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:687", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : vo" +
                        "id {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edv" +
                        "JSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == unde" +
                        "fined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tloc" +
                        "alValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error " +
                        ": \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Two separate late-bound Value accessors: the first reads REPEAT's Value and the
                // second writes START's Value. Each is pointed at its target by setting obj before
                // use.
                Microsoft.JScript.LateBinding __val_Value = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding __val_Value1 = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when no client is given, so a null
                // edvClient does not throw at this point.
                object session = ((edvClient != null) ? ((object)(edvClient.jsObject)) : null);
                // The same pattern applies to arguments: null call data gives null arguments
                // rather than an exception.
                object arguments = ((edvJSData != null) ? ((object)(edvJSData.Arguments)) : null);
                // Entry order must match the frame slots pushed above, because CallScriptFunction
                // copies this array into the frame index by index; returnValue fills slot 14 with
                // null.
                object[] scope = new object[] {
                            edvClient,
                            edvSender,
                            edvJSData,
                            edvcodelinked,
                            edvar,
                            edvarlinked,
                            edvarvalue,
                            edvarvalueserialized,
                            edvarname,
                            edvnew,
                            edvcode,
                            edvDebugPause,
                            session,
                            arguments,
                            returnValue};
                // Looks up REPEAT through edvar with only a name. EdvVar then takes edvClient and
                // edvJSData from the frame that CallScriptFunction has just filled from scope.
                object repeat = this.CallScriptFunction(scope, edvar, new object [] {
                            ".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.REDUCE.REPEAT"});
                // Convert.ToObject wraps the returned variable for late binding, so the next line
                // can read its Value property by name.
                __val_Value.obj = Microsoft.JScript.Convert.ToObject(repeat, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // JScript truthiness decides the branch. A Value of true or 1 leads to setting
                // START, while false, 0 or null leaves it untouched.
                if (Microsoft.JScript.Convert.ToBoolean(__val_Value.GetNonMissingValue(), true)) {
                    // This second lookup happens only on the truthy branch, so START is not
                    // fetched at all when REPEAT is falsy.
                    object start = this.CallScriptFunction(scope, edvar, new object [] {
                                ".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.REDUCE.START"});
                    __val_Value1.obj = Microsoft.JScript.Convert.ToObject(start, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // SetValue writes a boxed true through the late-bound Value setter of the
                    // START variable.
                    __val_Value1.SetValue(true);
                }
                // Copies scope back into the frame after the script steps, so the frame ends
                // holding the values CallScriptFunction last copied out.
                System.Array.Copy(scope, ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars, scope.Length);
                // Slot 14 is the script's return value; it stays null unless a called function
                // wrote slot 14 of the frame.
                returnValue = scope[14];
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returned only after the frame has been popped.
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvcodelinked. It reads the variable named pvarlink, turns its Value into text
        /// with a late-bound ToString, and appends psubvar. The combined text goes to
        /// edvServer.edvcode with the enclosing frame's client and data. For example, a link
        /// variable whose Value is the text A.B with psubvar .C makes edvcode receive A.B.C.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Reads slots 0 and 2 of the frame one level below the top of the engine's
            // script-object stack. That frame must be a StackFrame laid out like the one
            // ValueFromScript pushes, or these casts throw.
            Microsoft.JScript.ScriptObject edvcodelinkedStackTop = v.ScriptObjectStackTop().GetParent();
            Object[] edvcodelinkedStackLocals = ((Microsoft.JScript.StackFrame)(edvcodelinkedStackTop)).localVars;
            Object edvcodelinkedResult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(edvcodelinkedStackLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(edvcodelinkedStackLocals[2]));
            Microsoft.JScript.ScriptObject edvcodelinkedParent = edvcodelinkedStackTop.GetParent();
            // A LateBinding named Value but bound to the member name ToString; obj is set to the
            // looked-up Value on the next line, and Call invokes ToString with no arguments.
            Microsoft.JScript.LateBinding Value = new Microsoft.JScript.LateBinding("ToString");
            Value.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Convert.ToString with true turns the ToString result into a string, and + psubvar
            // appends the suffix before the text is passed as the code reference.
            edvcodelinkedResult = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(Value.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // After the call, the enclosing frame is fetched again and slots 0 and 2 are written
            // back with the client and data read at entry.
            Microsoft.JScript.ScriptObject edvcodelinkedStackTop_de6b95a1_54a2_49a9_b52b_9a4d7bc14032 = v.ScriptObjectStackTop().GetParent();
            Object[] edvcodelinkedStackLocals_de6b95a1_54a2_49a9_b52b_9a4d7bc14032 = ((Microsoft.JScript.StackFrame)(edvcodelinkedStackTop_de6b95a1_54a2_49a9_b52b_9a4d7bc14032)).localVars;
            edvcodelinkedStackLocals_de6b95a1_54a2_49a9_b52b_9a4d7bc14032[0] = edvClient;
            edvcodelinkedStackLocals_de6b95a1_54a2_49a9_b52b_9a4d7bc14032[2] = edvJSData;
            Microsoft.JScript.ScriptObject edvcodelinkedParent_de6b95a1_54a2_49a9_b52b_9a4d7bc14032 = edvcodelinkedStackTop_de6b95a1_54a2_49a9_b52b_9a4d7bc14032.GetParent();
            return edvcodelinkedResult;
        }
        
        /// <summary>
        /// Backs edvar. A non-null edvSender is indexed by varName and takes precedence; otherwise
        /// the name is resolved by edvServer.edvar with the enclosing frame's client and data. It
        /// returns the variable itself, not its Value, which is why ValueFromScript reads Value
        /// through a late binding.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject edvarStackTop = v.ScriptObjectStackTop().GetParent();
            Object[] edvarStackLocals = ((Microsoft.JScript.StackFrame)(edvarStackTop)).localVars;
            EDV.EDVInterfaces.IVariable edvarResult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(edvarStackLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(edvarStackLocals[2]));
            Microsoft.JScript.ScriptObject edvarParent = edvarStackTop.GetParent();
            // Only a null edvSender falls through to the server lookup.
            if ((edvSender != null)) {
                edvarResult = edvSender[varName];
            }
            else {
                edvarResult = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes back slots 0 and 2 of the enclosing frame with the values read at entry, as
            // every helper here does.
            Microsoft.JScript.ScriptObject edvarStackTop_a78a1ab5_8c12_438f_bb51_851c93693464 = v.ScriptObjectStackTop().GetParent();
            Object[] edvarStackLocals_a78a1ab5_8c12_438f_bb51_851c93693464 = ((Microsoft.JScript.StackFrame)(edvarStackTop_a78a1ab5_8c12_438f_bb51_851c93693464)).localVars;
            edvarStackLocals_a78a1ab5_8c12_438f_bb51_851c93693464[0] = edvClient;
            edvarStackLocals_a78a1ab5_8c12_438f_bb51_851c93693464[2] = edvJSData;
            Microsoft.JScript.ScriptObject edvarParent_a78a1ab5_8c12_438f_bb51_851c93693464 = edvarStackTop_a78a1ab5_8c12_438f_bb51_851c93693464.GetParent();
            return edvarResult;
        }
        
        /// <summary>
        /// Backs edvarlinked with two lookups. The first finds varLinkName and takes its Value as
        /// text, and the second resolves that text as a variable name. For example, if varLinkName
        /// names a variable whose Value is X.Y, the result is the variable X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject edvarlinkedStackTop = v.ScriptObjectStackTop().GetParent();
            Object[] edvarlinkedStackLocals = ((Microsoft.JScript.StackFrame)(edvarlinkedStackTop)).localVars;
            EDV.EDVInterfaces.IVariable edvarlinkedResult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(edvarlinkedStackLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(edvarlinkedStackLocals[2]));
            Microsoft.JScript.ScriptObject edvarlinkedParent = edvarlinkedStackTop.GetParent();
            // Late binding on ToString lets a Value of any type, string or not, become the second
            // name.
            Microsoft.JScript.LateBinding Value = new Microsoft.JScript.LateBinding("ToString");
            Value.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            edvarlinkedResult = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(Value.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject edvarlinkedStackTop_46b294f2_9432_49ce_bb9d_9386dfb148e8 = v.ScriptObjectStackTop().GetParent();
            Object[] edvarlinkedStackLocals_46b294f2_9432_49ce_bb9d_9386dfb148e8 = ((Microsoft.JScript.StackFrame)(edvarlinkedStackTop_46b294f2_9432_49ce_bb9d_9386dfb148e8)).localVars;
            edvarlinkedStackLocals_46b294f2_9432_49ce_bb9d_9386dfb148e8[0] = edvClient;
            edvarlinkedStackLocals_46b294f2_9432_49ce_bb9d_9386dfb148e8[2] = edvJSData;
            Microsoft.JScript.ScriptObject edvarlinkedParent_46b294f2_9432_49ce_bb9d_9386dfb148e8 = edvarlinkedStackTop_46b294f2_9432_49ce_bb9d_9386dfb148e8.GetParent();
            return edvarlinkedResult;
        }
        
        /// <summary>
        /// Backs edvarvalue with a single server lookup that returns its Value; unlike EdvVar,
        /// there is no sender path.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject edvarvalueStackTop = v.ScriptObjectStackTop().GetParent();
            Object[] edvarvalueStackLocals = ((Microsoft.JScript.StackFrame)(edvarvalueStackTop)).localVars;
            Object edvarvalueResult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(edvarvalueStackLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(edvarvalueStackLocals[2]));
            Microsoft.JScript.ScriptObject edvarvalueParent = edvarvalueStackTop.GetParent();
            edvarvalueResult = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject edvarvalueStackTop_abc835a8_de3f_4b2a_8ae2_d3c7e4c651b8 = v.ScriptObjectStackTop().GetParent();
            Object[] edvarvalueStackLocals_abc835a8_de3f_4b2a_8ae2_d3c7e4c651b8 = ((Microsoft.JScript.StackFrame)(edvarvalueStackTop_abc835a8_de3f_4b2a_8ae2_d3c7e4c651b8)).localVars;
            edvarvalueStackLocals_abc835a8_de3f_4b2a_8ae2_d3c7e4c651b8[0] = edvClient;
            edvarvalueStackLocals_abc835a8_de3f_4b2a_8ae2_d3c7e4c651b8[2] = edvJSData;
            Microsoft.JScript.ScriptObject edvarvalueParent_abc835a8_de3f_4b2a_8ae2_d3c7e4c651b8 = edvarvalueStackTop_abc835a8_de3f_4b2a_8ae2_d3c7e4c651b8.GetParent();
            return edvarvalueResult;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized. It reads ValueSerialized of the named variable and returns
        /// it, unless its runtime type is an array, in which case DBNull.Value is returned. For
        /// example, a serialized string comes back as-is, while a byte array yields DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject edvarvalueserializedStackTop = v.ScriptObjectStackTop().GetParent();
            Object[] edvarvalueserializedStackLocals = ((Microsoft.JScript.StackFrame)(edvarvalueserializedStackTop)).localVars;
            Object edvarvalueserializedResult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(edvarvalueserializedStackLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(edvarvalueserializedStackLocals[2]));
            Microsoft.JScript.ScriptObject edvarvalueserializedParent = edvarvalueserializedStackTop.GetParent();
            Object value;
            // GetType and IsArray are late-bound member names. __val_IsArray is the same object as
            // IsArray, so setting IsArray.obj also sets what __val_IsArray reads.
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
            Microsoft.JScript.LateBinding __val_IsArray = IsArray;
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // GetType is called on the value, and its Type result becomes the target of the
            // IsArray property read.
            IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
            // JScript ToBoolean on the IsArray property decides the branch; the != false
            // comparison is a direct test of that flag.
            if ((Microsoft.JScript.Convert.ToBoolean(__val_IsArray.GetNonMissingValue(), true) != false)) {
                edvarvalueserializedResult = System.DBNull.Value;
            }
            else {
                edvarvalueserializedResult = value;
            }
            Microsoft.JScript.ScriptObject edvarvalueserializedStackTop_24320363_7254_476a_b471_225ae89d3eb4 = v.ScriptObjectStackTop().GetParent();
            Object[] edvarvalueserializedStackLocals_24320363_7254_476a_b471_225ae89d3eb4 = ((Microsoft.JScript.StackFrame)(edvarvalueserializedStackTop_24320363_7254_476a_b471_225ae89d3eb4)).localVars;
            edvarvalueserializedStackLocals_24320363_7254_476a_b471_225ae89d3eb4[0] = edvClient;
            edvarvalueserializedStackLocals_24320363_7254_476a_b471_225ae89d3eb4[2] = edvJSData;
            Microsoft.JScript.ScriptObject edvarvalueserializedParent_24320363_7254_476a_b471_225ae89d3eb4 = edvarvalueserializedStackTop_24320363_7254_476a_b471_225ae89d3eb4.GetParent();
            return edvarvalueserializedResult;
        }
        
        /// <summary>
        /// Backs edvarname with the same two paths as EdvVar but returns only the Name of the
        /// variable found.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject edvarnameStackTop = v.ScriptObjectStackTop().GetParent();
            Object[] edvarnameStackLocals = ((Microsoft.JScript.StackFrame)(edvarnameStackTop)).localVars;
            String edvarnameResult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(edvarnameStackLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(edvarnameStackLocals[2]));
            Microsoft.JScript.ScriptObject edvarnameParent = edvarnameStackTop.GetParent();
            if ((edvSender != null)) {
                edvarnameResult = edvSender[varName].Name;
            }
            else {
                edvarnameResult = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject edvarnameStackTop_f14f62ed_6fd1_4b9b_9b39_84e8ebf9407a = v.ScriptObjectStackTop().GetParent();
            Object[] edvarnameStackLocals_f14f62ed_6fd1_4b9b_9b39_84e8ebf9407a = ((Microsoft.JScript.StackFrame)(edvarnameStackTop_f14f62ed_6fd1_4b9b_9b39_84e8ebf9407a)).localVars;
            edvarnameStackLocals_f14f62ed_6fd1_4b9b_9b39_84e8ebf9407a[0] = edvClient;
            edvarnameStackLocals_f14f62ed_6fd1_4b9b_9b39_84e8ebf9407a[2] = edvJSData;
            Microsoft.JScript.ScriptObject edvarnameParent_f14f62ed_6fd1_4b9b_9b39_84e8ebf9407a = edvarnameStackTop_f14f62ed_6fd1_4b9b_9b39_84e8ebf9407a.GetParent();
            return edvarnameResult;
        }
        
        /// <summary>
        /// Backs edvnew. It builds a variable from source with Variable.FromModel; when newName is
        /// given, it hands that variable to edvClient.Clone under the new name and returns the
        /// clone. Only slot 0 of the enclosing frame is read and written back, since no call data
        /// is involved.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject edvnewStackTop = v.ScriptObjectStackTop().GetParent();
            Object[] edvnewStackLocals = ((Microsoft.JScript.StackFrame)(edvnewStackTop)).localVars;
            EDV.EDVInterfaces.IVariable edvnewResult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(edvnewStackLocals[0]));
            Microsoft.JScript.ScriptObject edvnewParent = edvnewStackTop.GetParent();
            // A null newName skips the client entirely, so this path does not depend on what slot
            // 0 holds.
            if ((newName == null)) {
                edvnewResult = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                edvnewResult = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject edvnewStackTop_e9d889ac_cad4_4924_9d1c_57bb24b6a787 = v.ScriptObjectStackTop().GetParent();
            Object[] edvnewStackLocals_e9d889ac_cad4_4924_9d1c_57bb24b6a787 = ((Microsoft.JScript.StackFrame)(edvnewStackTop_e9d889ac_cad4_4924_9d1c_57bb24b6a787)).localVars;
            edvnewStackLocals_e9d889ac_cad4_4924_9d1c_57bb24b6a787[0] = edvClient;
            Microsoft.JScript.ScriptObject edvnewParent_e9d889ac_cad4_4924_9d1c_57bb24b6a787 = edvnewStackTop_e9d889ac_cad4_4924_9d1c_57bb24b6a787.GetParent();
            return edvnewResult;
        }
        
        /// <summary>
        /// Backs edvcode. A null args reuses the enclosing frame's call data, and anything else is
        /// wrapped in a new EDVJSData. pvar and that data go to edvServer.edvcode with the frame's
        /// client. The write-back afterwards puts the original edvJSData into slot 2, not the new
        /// wrapper.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject edvcodeStackTop = v.ScriptObjectStackTop().GetParent();
            Object[] edvcodeStackLocals = ((Microsoft.JScript.StackFrame)(edvcodeStackTop)).localVars;
            Object edvcodeResult;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(edvcodeStackLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(edvcodeStackLocals[2]));
            Microsoft.JScript.ScriptObject edvcodeParent = edvcodeStackTop.GetParent();
            edvcodeResult = ((Object)(EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)))));
            Microsoft.JScript.ScriptObject edvcodeStackTop_eba1b46b_bdc4_44d3_b14a_7445b897c0aa = v.ScriptObjectStackTop().GetParent();
            Object[] edvcodeStackLocals_eba1b46b_bdc4_44d3_b14a_7445b897c0aa = ((Microsoft.JScript.StackFrame)(edvcodeStackTop_eba1b46b_bdc4_44d3_b14a_7445b897c0aa)).localVars;
            edvcodeStackLocals_eba1b46b_bdc4_44d3_b14a_7445b897c0aa[0] = edvClient;
            edvcodeStackLocals_eba1b46b_bdc4_44d3_b14a_7445b897c0aa[2] = edvJSData;
            Microsoft.JScript.ScriptObject edvcodeParent_eba1b46b_bdc4_44d3_b14a_7445b897c0aa = edvcodeStackTop_eba1b46b_bdc4_44d3_b14a_7445b897c0aa.GetParent();
            return edvcodeResult;
        }
        
        /// <summary>
        /// Backs edvDebugPause with a loop that hands control to EDVDebug.Pause and evaluates each
        /// string Pause returns, until Pause returns null. Each result, or an error text, becomes
        /// localValues for the next Pause call, so the debugger sees the outcome of its last
        /// request. The debug id passed is edvJSData.edvDebugId, or 0 when there is no call data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // msg and the result start as null and live in C# locals so they can round-trip
            // through frame slots 4 and 5 on each evaluation.
            Object msg = null;
            Object edvDebugPauseResult = null;
            Microsoft.JScript.ScriptObject edvDebugPauseStackTop = v.ScriptObjectStackTop().GetParent();
            Object[] edvDebugPauseStackLocals = ((Microsoft.JScript.StackFrame)(edvDebugPauseStackTop)).localVars;
            String toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(edvDebugPauseStackLocals[2]));
            Microsoft.JScript.ScriptObject edvDebugPauseParent = edvDebugPauseStackTop.GetParent();
            // thisObject falls back to @this when it is null or DBNull.Value. A null from Pause
            // ends the loop; any other string starts another round, even after a failed
            // evaluation.
            for (; (toEval = EDV.EDVServer.EDVDebug.Pause(((edvJSData == null) ? 0 : edvJSData.edvDebugId), line, localValues, (((thisObject == null) 
                            || (thisObject is System.DBNull)) ? @this : thisObject))) != null; ) {
                try {
                    ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    Object[] frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = edvDebugPauseResult;
                    frameLocals[6] = edvJSData;
                    // JScriptEvaluate runs toEval against the engine's current scope, where it can
                    // read and assign the slots just filled.
                    Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After evaluation every slot is read back, because the evaluated code may
                    // have assigned line, localValues, edvJSData or the others. line is coerced to
                    // Int32 since the evaluated code can store a value of any type there.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
                    frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false)));
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    msg = frameLocals[4];
                    edvDebugPauseResult = frameLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[6]));
                    // The evaluation result then overwrites localValues, so anything the code
                    // assigned to localValues itself is replaced by what the expression returned.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // On any exception, msg receives the JScript value of the exception, and
                    // localValues becomes Error : followed by its text, which goes to the next
                    // Pause call. The read-back above is skipped in this path, so the other locals
                    // keep their values from before the evaluation.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            // As before each evaluation, the final locals go into slots 0 to 6 of this function's
            // frame; the line above does the same for edvJSData in slot 2 of the enclosing frame.
            Object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = edvDebugPauseResult;
            finalLocals[6] = edvJSData;
        }
    }
}
