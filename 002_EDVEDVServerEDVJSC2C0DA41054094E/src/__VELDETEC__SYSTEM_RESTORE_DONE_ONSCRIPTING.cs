/*
 * Links one server variable to a JScript.NET script object and, on each ValueFromScript call,
 * builds the script frame of helper functions for reading variables, following links, creating
 * variables, running server code and pausing in a debugger. ValueFromScript pushes a fifteen-slot
 * stack frame, declares nine nested script functions from their source text, stores them with the
 * client, sender and script data in that frame, and returns null. Each static nested method is the
 * body a helper runs: most read edvClient and edvJSData from slots 0 and 2 of the enclosing frame,
 * call edvServer, a Variable or the client, and write those values back. edvDebugPause keeps
 * evaluating the strings EDVDebug.Pause hands it until Pause returns null.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Marked serializable so instances can go through .NET binary serialization; the static fields
    /// below belong to the type and are not part of an instance's serialized state.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        public static object _edvjsc_source;
        
        /// <summary>
        /// A const is copied into every assembly that reads it when that assembly is compiled, so
        /// changing it here does not reach callers that are not rebuilt.
        /// </summary>
        public const double _edvjsc_time = 1.833186701668642E+21;
        
        /// <summary>
        /// Static, so one value is shared by every instance; the static constructor sets it before
        /// the type is first used.
        /// </summary>
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once per application domain, before the first instance is created or a static
        /// member is touched, and gives the two mutable static fields their starting values.
        /// </summary>
        static __VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING() {
            _edvjsc_source = "";
            _edvjsc_line = 6088;
        }
        private void @__ctor() {
        }
        /// <summary>
        /// Links the server Variable v to this script object. me is set to v inside the test
        /// itself, so it is assigned even when the constructor returns early; jscObject is set only
        /// when v passes the test.
        /// </summary>
        public __VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            @__ctor();
            // JScript loose equality against DBNull.Value, which JScript.NET uses for script null;
            // on a match the constructor stops and v's jscObject is left untouched.
            if (Microsoft.JScript.Equality.JScriptEquals((object)(me = v), (object)System.DBNull.Value)) return;
            me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method keeps its locals in an engine
        /// StackFrame rather than in plain C# locals, which is why the nested helpers can reach
        /// them.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Puts a new StackFrame for this object on top of the engine's scope stack; its field
            // list names each slot and its type, and the matching PopScriptObject in the finally
            // block keeps the stack balanced even when a step below throws.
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
            // Everything from here runs with the frame pushed; an exception from a declaration or
            // from the session lookup still reaches the finally block and pops the frame.
            try {
                // Declares each helper as a ScriptFunction over this type's static method of the
                // same name; the field list gives its parameters first and then the outer values
                // it reads (edvClient, edvJSData), and the source text is passed along with it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvS" +
                            "erver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() " +
                            "+ psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The edvar helper returns the sender's member named varName when a sender is
                // given, otherwise the server's lookup of varName for this client and data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r" +
                            "\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn e" +
                            "dvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The edvarlinked helper follows one level of indirection: the value of one
                // variable is used as the name of another.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServ" +
                            "er.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), e" +
                            "dvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The edvarvalue helper returns just the Value of the named server variable rather
                // than the IVariable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
                            "vClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Unlike the others, this field list has an extra local, value, which holds the
                // serialized value between the lookup and the array test.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvSer" +
                            "ver.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value." +
                            "GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The edvarname helper mirrors edvar but returns the Name of the found variable.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSend" +
                            "er : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) ret" +
                            "urn edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvCli" +
                            "ent, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The edvnew field list captures only edvClient, since creating or cloning a
                // variable needs the client but not the script data.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName ==" +
                            " undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clo" +
                            "ne(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The edvcode helper runs server code, passing either the caller's own data or a
                // new EDVJSData built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.e" +
                            "dvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));" +
                            "\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The second boolean is true here, and only here, because edvDebugPause has a
                // frame of its own (toEval, msg, return value) that evaluated debug code reads and
                // writes.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_DONE_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:80", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n" +
                            "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The frame pushed above is now the top of the engine's scope stack, so its
                // localVars array is the one the slots below fill.
                object[] localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                // Slots 0 and 2 must hold the client and the data before any helper runs, because
                // every helper but edvDebugPause reads slot 0 and every helper but edvnew reads
                // slot 2.
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                // Slots 3 to 11 hold the helper functions under their script names, in the same
                // order as the JSLocalField list above.
                localVars[3] = edvcodelinked;
                localVars[4] = edvar;
                localVars[5] = edvarlinked;
                localVars[6] = edvarvalue;
                localVars[7] = edvarvalueserialized;
                localVars[8] = edvarname;
                localVars[9] = edvnew;
                localVars[10] = edvcode;
                localVars[11] = edvDebugPause;
                // session is the client's jsObject, or null when edvClient is JScript-equal to
                // DBNull.Value; this guard keeps the jsObject read from running on a null client.
                localVars[12] = ((!Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value)) ? ((object)edvClient.jsObject) : ((object)null));
                // arguments comes from edvJSData.Arguments under the same guard, so a null data
                // object gives null rather than a failed member read.
                localVars[13] = ((!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value)) ? ((object)edvJSData.Arguments) : ((object)null));
                // Nothing runs between setting the return-value slot to null and reading it back,
                // so this method always returns null once the frame is built.
                localVars[14] = null;
                return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars[14];
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
        }

        /// <summary>
        /// HasThisObject, IsNested and HasEngine make the runtime pass the script this object and
        /// the engine as the first two arguments, ahead of the script's own parameters.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The enclosing frame is the parent of the engine's top scope object; its slots 0 and
            // 2 hold the client and data stored by ValueFromScript.
            Microsoft.JScript.ScriptObject Stackframe_globalscope = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars1 = ((Microsoft.JScript.StackFrame)Stackframe_globalscope).localVars;
            object _return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)Stackframe_localvars1[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)Stackframe_localvars1[2]);
            Stackframe_globalscope.GetParent();
            // ToString is called through late binding because Value is untyped; the result is then
            // converted with JScript string rules before the concatenation.
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            _return = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // After the call the enclosing frame is looked up again and slots 0 and 2 are written
            // back, so that frame keeps the client and data this call used.
            Microsoft.JScript.ScriptObject Stackframe_globalscope1 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars = ((Microsoft.JScript.StackFrame)Stackframe_globalscope1).localVars;
            Stackframe_localvars[0] = edvClient;
            Stackframe_localvars[2] = edvJSData;
            Stackframe_globalscope1.GetParent();
            return _return;
        }

        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject Stackframe_globalscope = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars1 = ((Microsoft.JScript.StackFrame)Stackframe_globalscope).localVars;
            EDV.EDVInterfaces.IVariable _return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)Stackframe_localvars1[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)Stackframe_localvars1[2]);
            Stackframe_globalscope.GetParent();
            // The script tests edvSender != undefined; a C# null is JScript undefined, and under
            // loose equality DBNull.Value (script null) also matches, so either one falls through
            // to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                // Looks up varName through the sender's indexer rather than through the server, so
                // names resolve relative to that variable.
                _return = edvSender[varName];
            }
            else {
                _return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject Stackframe_globalscope2 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars = ((Microsoft.JScript.StackFrame)Stackframe_globalscope2).localVars;
            Stackframe_localvars[0] = edvClient;
            Stackframe_localvars[2] = edvJSData;
            Stackframe_globalscope2.GetParent();
            return _return;
        }

        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject Stackframe_globalscope = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars1 = ((Microsoft.JScript.StackFrame)Stackframe_globalscope).localVars;
            EDV.EDVInterfaces.IVariable _return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)Stackframe_localvars1[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)Stackframe_localvars1[2]);
            Stackframe_globalscope.GetParent();
            // The first lookup's Value is untyped, so ToString is called late-bound and converted
            // with JScript string rules before it is used as a name.
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses the same client and data as the first, so both names are
            // resolved in the same context.
            _return = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject Stackframe_globalscope1 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars = ((Microsoft.JScript.StackFrame)Stackframe_globalscope1).localVars;
            Stackframe_localvars[0] = edvClient;
            Stackframe_localvars[2] = edvJSData;
            Stackframe_globalscope1.GetParent();
            return _return;
        }

        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject Stackframe_globalscope = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars1 = ((Microsoft.JScript.StackFrame)Stackframe_globalscope).localVars;
            object _return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)Stackframe_localvars1[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)Stackframe_localvars1[2]);
            Stackframe_globalscope.GetParent();
            _return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject Stackframe_globalscope1 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars = ((Microsoft.JScript.StackFrame)Stackframe_globalscope1).localVars;
            Stackframe_localvars[0] = edvClient;
            Stackframe_localvars[2] = edvJSData;
            Stackframe_globalscope1.GetParent();
            return _return;
        }

        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject Stackframe_globalscope = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars1 = ((Microsoft.JScript.StackFrame)Stackframe_globalscope).localVars;
            object _return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)Stackframe_localvars1[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)Stackframe_localvars1[2]);
            Stackframe_globalscope.GetParent();
            // value is kept in its own local because both the array test and the non-array return
            // need it.
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and IsArray are reached through late binding because value is an untyped
            // object; GetType is called first and IsArray is then read from the Type it returns.
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // GetNonMissingValue reads the IsArray property, and Convert.ToBoolean applies JScript
            // truth rules to the result.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) _return = System.DBNull.Value;
            else _return = value;
            Microsoft.JScript.ScriptObject Stackframe_globalscope1 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars = ((Microsoft.JScript.StackFrame)Stackframe_globalscope1).localVars;
            Stackframe_localvars[0] = edvClient;
            Stackframe_localvars[2] = edvJSData;
            Stackframe_globalscope1.GetParent();
            return _return;
        }

        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject Stackframe_globalscope = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars1 = ((Microsoft.JScript.StackFrame)Stackframe_globalscope).localVars;
            string _return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)Stackframe_localvars1[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)Stackframe_localvars1[2]);
            Stackframe_globalscope.GetParent();
            // Same sender test as in edvar: undefined or script null selects the server branch.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                // Indexes the sender and then reads Name, so the result is the name of the found
                // member.
                _return = edvSender[varName].Name;
            }
            else {
                _return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject Stackframe_globalscope2 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars = ((Microsoft.JScript.StackFrame)Stackframe_globalscope2).localVars;
            Stackframe_localvars[0] = edvClient;
            Stackframe_localvars[2] = edvJSData;
            Stackframe_globalscope2.GetParent();
            return _return;
        }

        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject Stackframe_globalscope = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            EDV.EDVInterfaces.IVariable _return;
            // Only the client slot is read, since this helper never passes edvJSData on.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)Stackframe_globalscope).localVars[0]);
            Stackframe_globalscope.GetParent();
            // A C# null newName is the script's undefined, meaning no name was given; the
            // model-built variable is then returned without a clone.
            if (newName == null) {
                _return = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // With a name, the variable built from source is cloned by the client under
                // newName and the clone is returned in place of the built variable.
                _return = edvClient.Clone(((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source)), newName);
            }
            Microsoft.JScript.ScriptObject Stackframe_globalscope1 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars = ((Microsoft.JScript.StackFrame)Stackframe_globalscope1).localVars;
            // Only slot 0 is written back, matching the single slot read above.
            Stackframe_localvars[0] = edvClient;
            Stackframe_globalscope1.GetParent();
            return _return;
        }

        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject Stackframe_globalscope = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars1 = ((Microsoft.JScript.StackFrame)Stackframe_globalscope).localVars;
            object _return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)Stackframe_localvars1[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)Stackframe_localvars1[2]);
            Stackframe_globalscope.GetParent();
            // args other than C# null gets a new EDVJSData built from it; otherwise the frame's
            // own edvJSData is passed on, matching the script's args === undefined test.
            _return = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData)));
            Microsoft.JScript.ScriptObject Stackframe_globalscope1 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            object[] Stackframe_localvars = ((Microsoft.JScript.StackFrame)Stackframe_globalscope1).localVars;
            Stackframe_localvars[0] = edvClient;
            Stackframe_localvars[2] = edvJSData;
            Stackframe_globalscope1.GetParent();
            return _return;
        }

        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // msg and returnValue mirror this function's own frame slots 4 and 5 and are copied in
            // and out around each evaluation.
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject Stackframe_globalscope = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            string toEval;
            // Only the data slot of the enclosing frame is read; its debug id tells Pause which
            // debug session is pausing.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)Stackframe_globalscope).localVars[2]);
            Stackframe_globalscope.GetParent();
            // Pause gets debug id 0 when edvJSData is JScript-equal to DBNull.Value, and gets
            // @this when thisObject is undefined or null. A non-null string result is code to
            // evaluate; null ends the loop and resumes the script.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this)) != null) {
                try {
                    // Before evaluating, the C# copies of the locals are pushed into the frames,
                    // so the evaluated text sees their current values by name.
                    Microsoft.JScript.ScriptObject Stackframe_globalscope1 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
                    ((Microsoft.JScript.StackFrame)Stackframe_globalscope1).localVars[2] = edvJSData;
                    Stackframe_globalscope1.GetParent();
                    // This function's own frame is on top of the stack here because its JSFunction
                    // attribute includes HasStackFrame; its slots follow the JSLocalField order
                    // declared for edvDebugPause.
                    object[] Stackframe_localvars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    Stackframe_localvars[0] = line;
                    Stackframe_localvars[1] = localValues;
                    Stackframe_localvars[2] = thisObject;
                    Stackframe_localvars[3] = toEval;
                    Stackframe_localvars[4] = msg;
                    Stackframe_localvars[5] = returnValue;
                    Stackframe_localvars[6] = edvJSData;
                    // Evaluates the text in the engine's current scope, so it can read and assign
                    // line, localValues, thisObject, edvJSData and the helper functions.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject Stackframe_globalscope3 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
                    // The locals are read back after evaluation so that assignments made by the
                    // evaluated text carry into the next Pause call.
                    edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)Stackframe_globalscope3).localVars[2]);
                    Stackframe_globalscope3.GetParent();
                    object[] Stackframe_localvars2 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    // line is coerced back to a 32-bit integer because evaluated text can store
                    // any value in that slot.
                    line = ((int)Microsoft.JScript.Convert.Coerce2(Stackframe_localvars2[0], System.TypeCode.Int32, false));
                    localValues = Stackframe_localvars2[1];
                    thisObject = Stackframe_localvars2[2];
                    toEval = Microsoft.JScript.Convert.ToString(Stackframe_localvars2[3], true);
                    msg = Stackframe_localvars2[4];
                    returnValue = Stackframe_localvars2[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)Stackframe_localvars2[6]);
                    // The evaluation result replaces localValues last, so it supersedes any
                    // assignment to localValues made by the evaluated text.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // Any exception from the evaluation is turned into its JScript value and
                    // reported to the debugger as text, and the loop goes on to the next Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop the final values are written back once more, so both frames hold what
            // the last evaluation left when the script resumes.
            Microsoft.JScript.ScriptObject Stackframe_globalscope5 = ((Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent());
            ((Microsoft.JScript.StackFrame)Stackframe_globalscope5).localVars[2] = edvJSData;
            Stackframe_globalscope5.GetParent();
            object[] Stackframe_localvars3 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            Stackframe_localvars3[0] = line;
            Stackframe_localvars3[1] = localValues;
            Stackframe_localvars3[2] = thisObject;
            Stackframe_localvars3[3] = toEval;
            Stackframe_localvars3[4] = msg;
            Stackframe_localvars3[5] = returnValue;
            Stackframe_localvars3[6] = edvJSData;
        }
    }
}
