/*
 * Runs one server-side script rule: when the variable ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT" is
 * changing and its value equals the empty string, the variable ".{VELDETEC}.SYSTEM.POSTE.CHAI" is
 * set to the empty string too. The constructor binds an instance to a server Variable.
 * ValueFromScript then carries out the rule on the JScript engine: it pushes a stack frame of
 * fifteen named slots, declares helper script functions such as edvar, and calls them through
 * CallInFrame. Each helper is a static method that reads edvClient and edvJSData from slots 0 and
 * 2 of the parent frame and writes them back before it returns, so that frame array is the state
 * the caller and the helpers share. The frame must be pushed before any helper runs, and it is
 * popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// An instance is tied to one server Variable through me and v.jscObject, and ValueFromScript
    /// is the JSCVariable override that evaluates the rule held in _edvjsc_source.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING : JSCVariable {
        
        /// <summary>
        /// Text of the script rule that ValueFromScript carries out step by step; it is assigned
        /// once, in the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016685373E+21;
        
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, and fills both static fields.
        /// </summary>
        static __VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING() {
            // The rule reads Changing first and compares Value only when Changing is true, calling
            // edvar again for each property access; ValueFromScript keeps that same order and
            // makes the same three lookups.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Changing)\r\n{\r\n\tif (edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value == \"\")\t\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Value=\"\";\r\n}\r\n";
            _edvjsc_line = 10180;
        }

        /// <summary>
        /// When v is null the constructor returns at once, so me stays unset and no variable points
        /// at this object; the edvClient argument is not stored.
        /// </summary>
        public __VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            if ((v == null )) {
                return;
            }
            // Links both ways, so the variable can reach this script object and this object can
            // reach its variable.
            this.me = v;
            v.jscObject = this;
        }
        
        /// <summary>
        /// The frame pushed here has a fixed slot layout: 0 edvClient, 1 edvSender, 2 edvJSData, 3
        /// to 11 the helper functions, 12 session, 13 arguments, 14 return value. CallInFrame, the
        /// copy-backs and every helper index into this layout by number, so reordering or inserting
        /// fields in this array breaks all of them.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is taken from this object through INeedEngine, and the same engine is
            // used for every declaration and call below.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declared outside the try so it is still in scope at the final return; if anything in
            // the try throws, the finally pops the frame and the exception propagates without
            // reaching that return.
            object[] locals = null;
            try {
                // edvcodelinked reads the value of the variable named pvarlink, converts it to a
                // string, appends psubvar with no separator and runs edvcode on the result; for
                // example, a link variable holding "A.B" with psubvar ".C" runs the code of
                // "A.B.C".
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING).TypeHandle, "edvcodelinked", nameof(EdvCodeLinked), new string[] {
                                "pvarlink",
                                "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.e" +
                        "dvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar" +
                        ", edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // edvar indexes edvSender by name when a sender is given, and otherwise asks
                    // edvServer for the variable in the context of the current client and script
                    // data.
                    Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING).TypeHandle, "edvar", nameof(EdvVar), new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif" +
                        " (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer" +
                        ".edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // edvarlinked resolves two levels: the value of varLinkName is taken as the
                    // name of another variable, so if "X" holds "Y" the call returns the variable
                    // "Y".
                    Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING).TypeHandle, "edvarlinked", nameof(EdvVarLinked), new string[] {
                                "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.e" +
                        "dvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvCli" +
                        "ent, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // edvarvalue returns only the Value of the named variable, looked up through
                    // edvServer with no sender.
                    Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING).TypeHandle, "edvarvalue", nameof(EdvVarValue), new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
                        "vClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // edvarvalueserialized returns ValueSerialized unless that value is an array,
                    // in which case it returns null.
                    Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING).TypeHandle, "edvarvalueserialized", nameof(EdvVarValueSerialized), new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(va" +
                        "rName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray" +
                        ")\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // edvarname works like edvar but returns the Name of the found variable
                    // instead of the variable itself.
                    Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING).TypeHandle, "edvarname", nameof(EdvVarName), new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\ti" +
                        "f (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvSe" +
                        "rver.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew builds a variable from source with Variable.FromModel and, when newName
                // is given, clones it under that name through the client; its locals have no
                // edvJSData slot, so EdvNew reads only slot 0.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING).TypeHandle, "edvnew", nameof(EdvNew), new string[] {
                                "source",
                                "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined" +
                        ") return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable." +
                        "FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // edvcode passes the current edvJSData through when args is undefined;
                    // otherwise it wraps args in a new EDVJSData for that single call.
                    Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING).TypeHandle, "edvcode", nameof(EdvCode), new string[] {
                                "pvar",
                                "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar" +
                        ", edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The first boolean is true only in this declaration, which matches the
                // HasStackFrame flag on EdvDebugPause; that method stores its seven locals (line
                // to edvJSData) in the frame this declaration describes.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHECKING).TypeHandle, "edvDebugPause", nameof(EdvDebugPause), new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:142", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t" +
                        "\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ?" +
                        " 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObje" +
                        "ct == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(to" +
                        "Eval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t" +
                        "\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Cached so that the conversions and late-bound calls below all use the same
                    // engine.
                    Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                    // Each late binding names a property and is pointed at an object later through
                    // obj; the two "Value" bindings are separate because each is pointed at the
                    // result of a different lookup.
                    Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                    Microsoft.JScript.LateBinding clientValue = new Microsoft.JScript.LateBinding("Value");
                    Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                    Microsoft.JScript.LateBinding chaiValue = new Microsoft.JScript.LateBinding("Value");
                    object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null;
                    object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null;
                    // The order of this array must match the JSLocalField layout pushed above,
                    // because it is copied into the frame slot for slot.
                    locals = new object[] {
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
                            null};
                    // The first lookup of the CLIENT variable; Changing is read through late
                    // binding and converted to a boolean with JScript rules.
                    changing.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(edvar, ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT", locals), engine);
                    if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                        // A fresh lookup of the same name rather than reuse of the first result,
                        // matching the script, which calls edvar once for each property it reads.
                        clientValue.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(edvar, ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT", locals), engine);
                        // Uses JScript == rather than strict equality, so conversions apply: a
                        // numeric 0 also matches, because "" converts to 0, while null does not.
                        if (equality.EvaluateEquality(clientValue.GetNonMissingValue(), "")) {
                            // Only now is CHAI looked up, so it is not fetched at all when the
                            // condition fails; SetValue then writes "" to its Value property.
                            chaiValue.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(edvar, ".{VELDETEC}.SYSTEM.POSTE.CHAI", locals), engine);
                            chaiValue.SetValue("");
                        }
                    }
                    // Leaves the frame holding the final values of the locals, including any slots
                    // the helper calls changed.
                    System.Array.Copy(locals, ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars, locals.Length);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns the frame's return-value slot as last copied back by CallInFrame; the rule
            // itself assigns no return value.
            return locals[14];
        }

        /// <summary>
        /// Calls a helper with one argument inside the pushed frame. The locals are copied into the
        /// frame first so the helper reads the current edvClient and edvJSData, and afterwards
        /// slots 0, 1, 2, 12, 13 and 14 are copied back; the function slots 3 to 11 are not copied
        /// back.
        /// </summary>
        private object CallInFrame(Microsoft.JScript.ScriptFunction function, object argument, object[] locals) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            System.Array.Copy(locals, ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars, locals.Length);
            // Uses the default this of the top scope object; the one-element argument array passes
            // only the variable name, so edvSender is not supplied.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {
                        argument}, false, false, engine);
            // The frame's locals array is read again after the call rather than the array
            // reference from before it being reused.
            object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            locals[0] = frame[0];
            locals[1] = frame[1];
            locals[2] = frame[2];
            locals[12] = frame[12];
            locals[13] = frame[13];
            locals[14] = frame[14];
            return result;
        }

        /// <summary>
        /// Nested helper behind edvcodelinked; the string conversion goes through a late-bound
        /// ToString call on the variable's value, so the value's own ToString method decides the
        /// text.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // Every helper starts this way: the caller's frame is the parent of the engine's top
            // scope object, and slots 0 and 2 there hold the client and script data the server
            // calls need.
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // Plain concatenation: the converted value comes first and psubvar is appended
            // directly after it.
            object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
            // The parent frame is fetched again after the server call, and edvClient and edvJSData
            // are written back into slots 0 and 2; every helper ends this way, so the caller's
            // values are still in place when it continues.
            outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Nested helper behind edvar; a sender that is not null in the script sense is indexed by
        /// varName, otherwise the server resolves the name for the current client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            EDV.EDVInterfaces.IVariable result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Nested helper behind edvarlinked: the first lookup gives a value whose ToString text is
        /// used as the name for the second lookup, and the second variable is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Nested helper behind edvarvalue; it returns the Value of the named variable as is, with
        /// no conversion.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Nested helper behind edvarvalueserialized; it returns DBNull.Value, the JScript null,
        /// when the serialized value is an array, and the value itself otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // GetType is called late-bound on the serialized value, and IsArray is then read from
            // the returned type.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
            object result;
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Nested helper behind edvarname; it uses the same choice between edvSender and the server
        /// as EdvVar but returns only the Name string.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            string result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Nested helper behind edvnew; a null newName means no name was given, so the model-built
        /// variable is returned without cloning, and only slot 0 (the client used to clone) is read
        /// and written back.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
            EDV.EDVInterfaces.IVariable result;
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Nested helper behind edvcode; a null args keeps the caller's edvJSData, otherwise the
        /// call gets a new EDVJSData built from args while the caller's data is still written back
        /// afterwards.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Debug loop: each string that EDVDebug.Pause returns is evaluated, and its result, or an
        /// "Error : " text, becomes localValues for the next pause; the loop ends when Pause
        /// returns null. The debug id is 0 when there is no script data, and scriptThis stands in
        /// when thisObject is null or undefined.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object error = null;
            object returnValue = null;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
            string toEval;
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null) {
                try {
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = error;
                    frame[5] = returnValue;
                    frame[6] = edvJSData;
                    // Runs in the engine's current scope, so it can read and change the frame
                    // values written just above.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reads back every local the evaluated text might have changed, so later
                    // pauses use the updated line, thisObject and edvJSData.
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
                    frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    error = frame[4];
                    returnValue = frame[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                    // The result of the evaluation replaces localValues and is passed to the next
                    // Pause call.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // An exception is turned into its script value and shown as text; for example,
                    // a message "x is undefined" yields localValues "Error : x is undefined", and
                    // the loop goes on.
                    error = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(error, true));
                }
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // After the loop the final locals are stored in the frame again, the same way as
            // before each evaluation, so the frame and the parent's slot 2 match the values the
            // loop ended with.
            object[] finalFrame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalFrame[0] = line;
            finalFrame[1] = localValues;
            finalFrame[2] = thisObject;
            finalFrame[3] = toEval;
            finalFrame[4] = error;
            finalFrame[5] = returnValue;
            finalFrame[6] = edvJSData;
        }
    }
}
