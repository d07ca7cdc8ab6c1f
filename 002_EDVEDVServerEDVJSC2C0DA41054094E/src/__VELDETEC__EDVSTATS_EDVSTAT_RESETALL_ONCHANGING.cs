/*
 * Runs, on the server, the JScript rule whose text is kept in _edvjsc_source. When the variable
 * .{VELDETEC}.EDVSTATS.EDVSTAT.RESETALL reports Changing, it finds every variable whose name
 * matches ^<escaped EDVSTATS name>\..*\.edvStat$, and for each one whose ValueType is
 * EDVType.Object it sets Value to JScript null. The constructor links the instance to its server
 * Variable, and ValueFromScript is the entry point: it pushes a fifteen-slot JScript stack frame,
 * declares nine helper script functions and drives the rule through late-bound calls. The static
 * helpers run as nested JScript functions that read edvClient and edvJSData from slots 0 and 2 of
 * the enclosing frame and write them back before returning. For that reason ValueFromScript stores
 * its locals into the frame before each script call and loads them again afterwards, and
 * ResetStatValue is the per-variable callback handed to Each.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// The attribute marks instances for .NET serialization; the JSCVariable base supplies the me
    /// field and the static edvars lookup that the code below uses.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// Holds the JScript text of the rule that ValueFromScript carries out, as a readable copy
        /// of its logic; it is assigned once in the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701667804e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once for the type before its first use and fills both static fields.
        /// </summary>
        static __VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING() {
            // The stored text keeps its \r\n and \t escapes, so it prints with the script's own
            // line breaks and indentation. The empty line after the ValueType test still belongs
            // to that if, so the null assignment is its body.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVSTAT.RESETALL\").Changing)\r\n{\r\n\tedvars(\"^\" + Regex.Esc" +
                "ape(edvar(\".{VELDETEC}.EDVSTATS\").Name) + \"\\\\..*\\\\.edvStat$\")\r\n\t\t.Each(function(){\r\n\t\t\t" +
                "if(this.ValueType == EDVType.Object)\r\n\t\t\t\t\r\n\t\t\t\tthis.Value = null;\r\n\t\t});\r\n}\r\n";
            _edvjsc_line = 32229;
        }
        
        /// <summary>
        /// Empty; the constructor calls it before anything else, so any field setup added here runs
        /// before the Variable is linked.
        /// </summary>
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Links this script object and the server Variable v to each other, through me in one
        /// direction and jscObject in the other.
        /// </summary>
        public __VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING(EDV.EDVServer.Variable v, Client edvClient) {
            this.InitializeMembers();
            // Assigns v to the inherited me field inside the test itself. Under JScript loose
            // equality both a C# null and DBNull.Value compare equal to DBNull.Value, so for
            // either of them the constructor returns before me.jscObject is touched.
            if ((Microsoft.JScript.Equality.JScriptEquals((System.Object)(this.me = v), (System.Object)System.DBNull.Value) == true)) {
                return;
            }
            // Stores this instance on the Variable's jscObject, the reverse of the me link set
            // just above.
            this.me.jscObject = ((JSCVariable)(this));
        }
        
        /// <summary>
        /// Returns the slot array of the stack frame on top of the engine's scope stack. That frame
        /// is ValueFromScript's own only between its PushStackFrameForMethod and its
        /// PopScriptObject, so StoreLocals and LoadLocals are valid only inside that window.
        /// </summary>
        private object[] CurrentLocals() {
            return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }
        
        /// <summary>
        /// Copies the C# locals into the frame slots named in ValueFromScript's JSLocalField list:
        /// slot 0 client, 1 sender, 2 script data, then the helper functions, then 12 session, 13
        /// arguments and 14 return value. It runs before each call into script code so that nested
        /// functions read current values from the frame.
        /// </summary>
        private void StoreLocals(Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, Microsoft.JScript.ScriptFunction[] functions, object session, object scriptArguments, object returnValue) {
            object[] locals;
            locals = this.CurrentLocals();
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            // Helper i goes to slot 3 + i. With the nine helpers declared in ValueFromScript this
            // fills slots 3 to 11, which is why session starts at 12. The frame has exactly
            // fifteen slots, so the array must hold exactly nine entries in the declared order for
            // the slots to match their names.
            for (int i = 0; i < functions.Length; i++) {
                locals[3 + i] = functions[i];
            }
            locals[12] = session;
            locals[13] = scriptArguments;
            locals[14] = returnValue;
        }
        
        /// <summary>
        /// Reads the frame slots back into the caller's variables after a script call. This picks
        /// up the client and script data that the nested helpers write back to slots 0 and 2. Slots
        /// 3 to 11 are not read back, because the C# functions array keeps its own references.
        /// </summary>
        private void LoadLocals(ref Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object scriptArguments, ref object returnValue) {
            object[] locals;
            locals = this.CurrentLocals();
            edvClient = ((Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            session = locals[12];
            scriptArguments = locals[13];
            returnValue = locals[14];
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method sets up its own frame, which it
        /// does with PushStackFrameForMethod below.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame whose fifteen named slots match the indices used by StoreLocals and
            // LoadLocals, and nested helpers find this frame as the parent of their own scope. The
            // matching PopScriptObject in the finally block keeps the engine's scope stack
            // balanced even when a late-bound call throws.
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
            // Starts as null and is kept in slot 14, so it also passes through every StoreLocals
            // and LoadLocals pair.
            System.Object returnValue = null;
            try {
                Microsoft.JScript.ScriptFunction edvcodelinkedFunction;
                // Each JScriptFunctionDeclaration wraps one static method of this class, named by
                // its third argument, as a script function. It passes the parameter names, the
                // slot layout and the JScript source of that function. The trailing edvClient and
                // edvJSData entries in each layout name the outer variables that the method reads
                // and writes through its parent frame.
                edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn e" +
                        "dvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString" +
                        "() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar looks a variable up by name. With a sender it indexes that Variable;
                // otherwise it asks edvServer.edvar with the current client and script data. It is
                // the only helper that the rule body calls, and it is used for both lookups below.
                Microsoft.JScript.ScriptFunction edvarFunction;
                edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t" +
                        "\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServe" +
                        "r.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked is a two-step lookup in which the value of the first variable,
                // turned into a string, names the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinkedFunction;
                edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSer" +
                        "ver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), e" +
                        "dvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalue returns only the Value of the variable it looks up.
                Microsoft.JScript.ScriptFunction edvarvalueFunction;
                edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvC" +
                        "lient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized returns the serialized value, but gives null in place of
                // any value whose runtime type is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserializedFunction;
                edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edv" +
                        "ar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().I" +
                        "sArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarname makes the same sender-or-server choice as edvar but returns the Name
                // string.
                Microsoft.JScript.ScriptFunction edvarnameFunction;
                edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn e" +
                        "dvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew builds a Variable from a model object and, when newName is given, has the
                // client clone it under that name.
                Microsoft.JScript.ScriptFunction edvnewFunction;
                edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undef" +
                        "ined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variabl" +
                        "e.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcode runs another piece of code; passing args gives that code a fresh
                // EDVJSData built from them instead of the caller's own.
                Microsoft.JScript.ScriptFunction edvcodeFunction;
                edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pv" +
                        "ar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvDebugPause is the one declaration whose layout also lists working variables
                // besides its parameters: toEval, and in slot 4 the caught error. EdvDebugPause
                // saves and reloads these around each evaluation, so text it evaluates can see
                // them by name.
                Microsoft.JScript.ScriptFunction edvDebugPauseFunction;
                edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:433", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : voi" +
                        "d {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJS" +
                        "Data == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undef" +
                        "ined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalV" +
                        "alues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error :" +
                        " \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Order matters here: StoreLocals puts functions[i] in slot 3 + i. The list must
                // therefore follow the frame's declared order, from edvcodelinked in slot 3 to
                // edvDebugPause in slot 11.
                Microsoft.JScript.ScriptFunction[] functions;
                functions = new Microsoft.JScript.ScriptFunction[] {
                            edvcodelinkedFunction,
                            edvarFunction,
                            edvarlinkedFunction,
                            edvarvalueFunction,
                            edvarvalueserializedFunction,
                            edvarnameFunction,
                            edvnewFunction,
                            edvcodeFunction,
                            edvDebugPauseFunction};
                // Late bindings look up the Changing and Name members by name at run time, because
                // the script values here are untyped objects. Each binding has its target object
                // set just before it is read.
                Microsoft.JScript.LateBinding changingBinding;
                changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding nameBinding;
                nameBinding = new Microsoft.JScript.LateBinding("Name");
                // Builds the anonymous callback that is passed to Each. It maps to ResetStatValue,
                // takes no parameters and receives each matching variable as this.
                Microsoft.JScript.FunctionObject resetStatFunction;
                resetStatFunction = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__EDVSTATS_EDVSTAT_RESETALL_ONCHANGING).TypeHandle, "anonymous 1", "ResetStatValue", new string[0], new Microsoft.JScript.JSLocalField[0], false, false, "function(){\r\n\t\t\tif(this.ValueType == EDVType.Object)\r\n\t\t\t\t\r\n\t\t\t\tthis.Value = null;\r\n\t\t}", ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                System.Object session;
                // session is the client's jsObject, or null when edvClient compares equal to
                // JScript null, so a missing client does not cause a member access on nothing.
                session = ((Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) != true) ? ((System.Object)(edvClient.jsObject)) : null);
                System.Object scriptArguments;
                // scriptArguments follows the same rule, taking edvJSData.Arguments or null.
                scriptArguments = ((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) != true) ? ((System.Object)(edvJSData.Arguments)) : null);
                // Stores all locals before the first script call, so EdvVar finds the client and
                // script data in slots 0 and 2 of this frame.
                this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, scriptArguments, returnValue);
                object resetAllVariable;
                // Calls the edvar script function with the default this object of the current
                // scope and with the RESETALL path as its only argument.
                resetAllVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {
                            ".{VELDETEC}.EDVSTATS.EDVSTAT.RESETALL"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reloads the locals, because EdvVar writes slots 0 and 2 back before it returns.
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref returnValue);
                // Sets the returned variable as the target of the Changing binding, wrapping it as
                // a script object first.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(resetAllVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The Changing value is converted with JScript truthiness, so false, null, 0 or an
                // empty string all skip the whole reset and leave every stat variable as it was.
                if ((Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true) == true)) {
                    string namePrefix;
                    // The ^ here and the $ at the end of the pattern anchor the match to the whole
                    // variable name, not just a part of it.
                    namePrefix = "^";
                    // Stores the locals again before the second edvar call, for the same reason as
                    // before the first one.
                    this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, scriptArguments, returnValue);
                    object statsVariable;
                    // Fetches the EDVSTATS container variable; its Name becomes the literal prefix
                    // of the pattern.
                    statsVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {
                                ".{VELDETEC}.EDVSTATS"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref returnValue);
                    nameBinding.obj = Microsoft.JScript.Convert.ToObject(statsVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    string escapedName;
                    // Regex.Escape makes every character of the name match only itself. For a Name
                    // of A.B it gives A\.B, so a name such as AxB.c.edvStat cannot match, as it
                    // would if the dot matched any character.
                    escapedName = System.Text.RegularExpressions.Regex.Escape(Microsoft.JScript.Convert.ToString(nameBinding.GetNonMissingValue(), true));
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref returnValue);
                    EDV.VariableList statVariables;
                    // With Name A.B the pattern is ^A\.B\..*\.edvStat$. It matches A.B.x.edvStat
                    // and A.B.x.y.edvStat but not A.B.edvStat, because one dot must follow A.B and
                    // another must come before the final edvStat segment. The two Missing.Value
                    // arguments fill edvars' next two parameters with JScript's missing marker.
                    statVariables = JSCVariable.edvars((namePrefix + (escapedName + @"\..*\.edvStat$")), Microsoft.JScript.Missing.Value, Microsoft.JScript.Missing.Value, null);
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref returnValue);
                    // Each calls the closure once for every variable in the list, with that
                    // variable as this; if nothing matches, no value changes. The Closure wraps
                    // the function object so that it runs with the current scope as its enclosing
                    // one.
                    statVariables.Each(((Microsoft.JScript.ScriptFunction)(new Microsoft.JScript.Closure(resetStatFunction))));
                    // Reloads the locals after the callbacks, keeping the C# copies in step with
                    // the frame slots.
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref returnValue);
                }
                // The final store copies the rule's exit state into the frame before the finally
                // block pops it.
                this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, scriptArguments, returnValue);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // returnValue is refreshed from slot 14 by each LoadLocals, and nothing in the rule
            // assigns it, so the result is the null set at the start.
            return returnValue;
        }
        
        /// <summary>
        /// Reads edvClient and edvJSData from slots 0 and 2 of the enclosing frame, which is the
        /// parent of the engine's top scope. It turns the value of variable pvarlink into a string
        /// with a late-bound ToString, appends psubvar and runs the result through
        /// edvServer.edvcode. For a link variable holding P and a psubvar of .Q, the code that runs
        /// is P.Q. Before returning it writes both values back to the parent slots, the same
        /// exchange that every nested helper here performs.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject outerScope;
            outerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] outerLocals;
            outerLocals = (((Microsoft.JScript.StackFrame)(outerScope))).localVars;
            Microsoft.JScript.LateBinding toStringBinding;
            Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((Client)(outerLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            outerScope.GetParent();
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            System.Object result;
            result = EDV.EDVServer.edvServer.edvcode(((System.Object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, engine), true) + psubvar)), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject returnScope;
            returnScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals;
            returnLocals = (((Microsoft.JScript.StackFrame)(returnScope))).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// A sender that is not null under JScript loose equality is indexed directly by varName,
        /// and the server is not asked. Otherwise the lookup goes to edvServer.edvar with the
        /// client and script data read from the parent frame. Because the comparison is loose, a
        /// DBNull.Value sender also takes the server path.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerScope;
            outerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] outerLocals;
            outerLocals = (((Microsoft.JScript.StackFrame)(outerScope))).localVars;
            EDV.EDVInterfaces.IVariable result;
            Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((Client)(outerLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            outerScope.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject returnScope;
            returnScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals;
            returnLocals = (((Microsoft.JScript.StackFrame)(returnScope))).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Does two lookups: the Value of variable varLinkName, converted with a late-bound
        /// ToString, is used as the name of the variable that is returned. If variable X holds the
        /// string Y, the result is variable Y. Both lookups use the client and script data from the
        /// parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject outerScope;
            outerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] outerLocals;
            outerLocals = (((Microsoft.JScript.StackFrame)(outerScope))).localVars;
            Microsoft.JScript.LateBinding toStringBinding;
            EDV.EDVInterfaces.IVariable result;
            Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((Client)(outerLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            outerScope.GetParent();
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject returnScope;
            returnScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals;
            returnLocals = (((Microsoft.JScript.StackFrame)(returnScope))).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Looks a variable up by name with the frame's client and script data and returns its
        /// Value without converting it.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject outerScope;
            outerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] outerLocals;
            outerLocals = (((Microsoft.JScript.StackFrame)(outerScope))).localVars;
            System.Object result;
            Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((Client)(outerLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            outerScope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject returnScope;
            returnScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals;
            returnLocals = (((Microsoft.JScript.StackFrame)(returnScope))).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Reads ValueSerialized, then uses late-bound GetType and IsArray to test its runtime
        /// type. An array value, such as a byte[], gives DBNull.Value, which script code sees as
        /// null; any other value is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject outerScope;
            outerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] outerLocals;
            outerLocals = (((Microsoft.JScript.StackFrame)(outerScope))).localVars;
            Microsoft.JScript.LateBinding getTypeBinding;
            Microsoft.JScript.LateBinding isArrayBinding;
            System.Object value;
            System.Object result;
            Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((Client)(outerLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            outerScope.GetParent();
            getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, engine), engine);
            if ((Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) == true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject returnScope;
            returnScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals;
            returnLocals = (((Microsoft.JScript.StackFrame)(returnScope))).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Makes the same sender-or-server choice as EdvVar but returns the Name of the variable it
        /// finds instead of the variable itself.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerScope;
            outerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] outerLocals;
            outerLocals = (((Microsoft.JScript.StackFrame)(outerScope))).localVars;
            string result;
            Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((Client)(outerLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            outerScope.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) != true)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject returnScope;
            returnScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals;
            returnLocals = (((Microsoft.JScript.StackFrame)(returnScope))).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Reads and writes back only slot 0, edvClient, of the parent frame, since this helper
        /// does not use the script data. A null newName returns Variable.FromModel(source)
        /// directly. Otherwise the built variable is cloned by the client under newName, and the
        /// clone is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject outerScope;
            outerScope = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            Client edvClient;
            edvClient = ((Client)(((Microsoft.JScript.StackFrame)(outerScope)).localVars[0]));
            outerScope.GetParent();
            if (((object)newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject returnScope;
            returnScope = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(returnScope)).localVars[0] = edvClient;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// When args is not null, a new EDVJSData is built from it, so the called code gets its own
        /// arguments. When args is null, the caller's own edvJSData object is passed through to
        /// edvServer.edvcode.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject outerScope;
            outerScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] outerLocals;
            outerLocals = (((Microsoft.JScript.StackFrame)(outerScope))).localVars;
            System.Object result;
            Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            edvClient = ((Client)(outerLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            outerScope.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) 
                            ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject returnScope;
            returnScope = engine.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals;
            returnLocals = (((Microsoft.JScript.StackFrame)(returnScope))).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Hands control to EDVDebug.Pause in a loop. Each non-null string it returns is evaluated
        /// by the JScript engine, and the result becomes localValues for the next call; a null
        /// return ends the pause. The debug id is edvJSData.edvDebugId, or 0 when edvJSData
        /// compares equal to null, and a null or DBNull thisObject is replaced by this function's
        /// own this.
        /// </summary>
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            System.Object message = null;
            System.Object returnValue = null;
            Microsoft.JScript.ScriptObject outerScope;
            outerScope = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData;
            // Unlike the other helpers, this one reads only slot 2 of the parent frame, edvJSData.
            edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(outerScope)).localVars[2]));
            outerScope.GetParent();
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) != true) 
                                    ? edvJSData.edvDebugId : 0L), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) == true) 
                                    || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) == true)) 
                                    ? @this : thisObject))) != null) {
                // Writes edvJSData back to the parent frame and every working variable into this
                // function's own frame before evaluating. That way the evaluated text sees current
                // values under their script names, line, localValues, thisObject, toEval and
                // edvJSData, and can change them.
                try {
                    Microsoft.JScript.ScriptObject storeScope;
                    storeScope = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(storeScope)).localVars[2] = edvJSData;
                    storeScope.GetParent();
                    System.Object[] storeLocals;
                    storeLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    storeLocals[0] = line;
                    storeLocals[1] = localValues;
                    storeLocals[2] = thisObject;
                    storeLocals[3] = toEval;
                    storeLocals[4] = message;
                    storeLocals[5] = returnValue;
                    storeLocals[6] = edvJSData;
                    System.Object evaluated;
                    // Evaluates the text with the engine's current scope, whose top is this
                    // helper's own frame pushed because of HasStackFrame.
                    evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    Microsoft.JScript.ScriptObject loadScope;
                    // Reloads edvJSData and all working variables after the evaluation, so any
                    // assignments the evaluated text made to them carry on into the next round.
                    loadScope = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(loadScope)).localVars[2]));
                    loadScope.GetParent();
                    System.Object[] loadLocals;
                    loadLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(loadLocals[0], System.TypeCode.Int32, false)));
                    localValues = loadLocals[1];
                    thisObject = loadLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(loadLocals[3], true);
                    message = loadLocals[4];
                    returnValue = loadLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(loadLocals[6]));
                    // The evaluation result then replaces whatever localValues held, so it is what
                    // the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // An exception from the evaluation or from the reload is turned into its
                    // JScript value. The next Pause call receives it as Error : followed by the
                    // message, so one failed evaluation does not end the loop.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // After the loop the working variables are written back to both frames, keeping the
            // same slot exchange as the other nested helpers.
            Microsoft.JScript.ScriptObject returnScope;
            returnScope = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(returnScope)).localVars[2] = edvJSData;
            returnScope.GetParent();
            System.Object[] returnLocals;
            returnLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            returnLocals[0] = line;
            returnLocals[1] = localValues;
            returnLocals[2] = thisObject;
            returnLocals[3] = toEval;
            returnLocals[4] = message;
            returnLocals[5] = returnValue;
            returnLocals[6] = edvJSData;
        }
        
        /// <summary>
        /// The callback that Each runs once per matched variable, with that variable as this. It
        /// reads ValueType and Value through late binding. Only when ValueType equals
        /// EDVType.Object under JScript == does it set Value to DBNull.Value, the JScript null, and
        /// variables of any other type keep their value.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void ResetStatValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding valueTypeBinding;
            valueTypeBinding = new Microsoft.JScript.LateBinding("ValueType");
            Microsoft.JScript.Equality equality;
            // An Equality evaluator for the Equal token gives loose == comparison, not strict ===,
            // between the late-bound ValueType and EDVType.Object.
            equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
            Microsoft.JScript.LateBinding valueBinding;
            valueBinding = new Microsoft.JScript.LateBinding("Value");
            valueTypeBinding.obj = Microsoft.JScript.Convert.ToObject(@this, engine);
            if ((equality.EvaluateEquality(valueTypeBinding.GetNonMissingValue(), EDV.EDVType.Object) == true)) {
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(@this, engine);
                // Assigning DBNull.Value through the late binding stores JScript null into the
                // variable's Value member.
                valueBinding.SetValue(System.DBNull.Value);
            }
        }
    }
}
