/*
 * Runs a server-side script for the Variable it is bound to. When the variable
 * ".{VELDETEC}.SYSTEM.RESTORE.RESETDATES" reports Changing, each row yielded by the Select call on
 * ".{VELDETEC}.SYSTEM.RESTORE.SOURCES" gets its Nom set to an empty string and its LastDate set to
 * script null. ValueFromScript pushes a JScript stack frame with sixteen named slots and builds
 * script function objects for the helper statics. It copies its locals into that frame before each
 * late-bound call and reads them back afterwards. Each helper reads edvClient and edvJSData from
 * slots 0 and 2 of the caller's frame, calls into edvServer and writes both values back.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// The constructor stores an instance of this class in the jscObject of the Variable it
    /// receives. The script body then runs through ValueFromScript, which overrides the JSCVariable
    /// member.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// The static constructor sets this to the JScript text whose steps ValueFromScript carries
        /// out, so an edit to the text does not change what the method does.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016685877E+21;
        
        /// <summary>
        /// The static constructor sets this once, before the type is first used.
        /// </summary>
        public static int _edvjsc_line;
        
        static __VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RESTORE.RESETDATES\").Changing)\r\n{\r\n\tfor(var lRow in edvar(\".{VELDETEC}.SYSTEM.RESTORE.SOURCES\").Select(\"Select\"))\r\n\t{\r\n\t\tlRow[\"Nom\"]=\"\";\r\n\t\tlRow[\"LastDate\"]=null;\r\n\t}\r\n}\r\n";
            // Each step is done in float and then converted to int: 4283 + 0 = 4283, then 4283 +
            // 13 = 4296. Float holds these integers exactly, so ToInt32 yields 4296 with no
            // rounding.
            _edvjsc_line = System.Convert.ToInt32(((float)(((float)(((float)(4283) + ((float)(0))))) + ((float)(13)))));
        }

        /// <summary>
        /// Has an empty body; the constructor still calls it before it binds to the Variable.
        /// </summary>
        private void InitializeScript() {
        }
        
        /// <summary>
        /// Binds the instance to v in both directions: the assignment inside the test sets the
        /// inherited me field, and the last line stores this object back on v.
        /// </summary>
        public __VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeScript();
            // JScript loose equality treats DBNull.Value as script null, so a null v returns here
            // after me is set but before v.jscObject is touched.
            if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), (object)System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// HasStackFrame keeps this method's locals in an engine StackFrame, so the nested helpers
        /// and eval can reach them by slot. For that reason every late-bound call below is wrapped
        /// in copies to and from that frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // lRow mirrors the script's loop variable; returnValue is only changed by what is read
            // back from frame slot 15.
            object lRow = null;
            object returnValue = null;
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // The order of these fields fixes the slot indexes used throughout: the helper statics
            // read edvClient from slot 0 and edvJSData from slot 2, so reordering this list breaks
            // every helper. The names let eval code in edvDebugPause resolve session, arguments
            // and lRow.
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
                        new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
            // The matching PopScriptObject sits in the finally block, so the frame pushed above is
            // removed even when a lookup or a row write throws.
            try {
                    // Each JScriptFunctionDeclaration wraps the static method of the same name on
                    // this type in a ScriptFunction, giving its parameter names, its local slots,
                    // including the captured edvClient and edvJSData, and its script text. The
                    // resulting objects are stored in frame slots 3 to 11 so the script can call
                    // them by name.
                    Microsoft.JScript.ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                                    "pvarlink",
                                    "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine)));
                    // The script-level edvar is the only helper this method calls; its text looks
                    // a name up on edvSender when given, otherwise through edvServer.
                    Microsoft.JScript.ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] {
                                    "varName",
                                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine)));
                    Microsoft.JScript.ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                                    "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine)));
                    Microsoft.JScript.ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine)));
                    Microsoft.JScript.ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine)));
                    Microsoft.JScript.ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] {
                                    "varName",
                                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine)));
                    // Declares no edvJSData field, unlike most of the other helpers, because
                    // edvnew uses only edvClient; its static method accordingly reads and writes
                    // only slot 0.
                    Microsoft.JScript.ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
                                    "source",
                                    "newName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine)));
                    Microsoft.JScript.ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
                                    "pvar",
                                    "args"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine)));
                    // The first boolean is true only for this declaration, matching the
                    // HasStackFrame flag on the edvDebugPause static. Its eval reads and writes
                    // locals such as line and localValues through its own frame.
                    Microsoft.JScript.ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATES_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                                    "line",
                                    "localValues",
                                    "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("msg:55", typeof(object).TypeHandle, 4),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine)));
                    // Late bindings resolve the member by name on whatever object is assigned to
                    // obj later: Changing on the RESETDATES variable and Select on the SOURCES
                    // variable.
                    Microsoft.JScript.LateBinding resetDatesChanging = new Microsoft.JScript.LateBinding("Changing");
                    Microsoft.JScript.LateBinding sourcesSelect = new Microsoft.JScript.LateBinding("Select");
                    // session is the client's jsObject, or null when edvClient is script null; it
                    // goes to slot 12 so the script can refer to it by name.
                    object session = (!Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value)
                                    ? ((object)(edvClient.jsObject))
                                    : null);
                    // arguments holds the caller's EDVJSData.Arguments, or null when edvJSData is
                    // script null, and goes to slot 13.
                    object arguments = (!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value)
                                    ? ((object)(edvJSData.Arguments))
                                    : null);
                    // Every local is copied into the frame before the call, because the helper
                    // reads edvClient and edvJSData from this frame rather than from its own
                    // arguments.
                    object[] slotsBeforeResetDates = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    slotsBeforeResetDates[0] = edvClient;
                    slotsBeforeResetDates[1] = edvSender;
                    slotsBeforeResetDates[2] = edvJSData;
                    slotsBeforeResetDates[3] = edvcodelinked;
                    slotsBeforeResetDates[4] = edvar;
                    slotsBeforeResetDates[5] = edvarlinked;
                    slotsBeforeResetDates[6] = edvarvalue;
                    slotsBeforeResetDates[7] = edvarvalueserialized;
                    slotsBeforeResetDates[8] = edvarname;
                    slotsBeforeResetDates[9] = edvnew;
                    slotsBeforeResetDates[10] = edvcode;
                    slotsBeforeResetDates[11] = edvDebugPause;
                    slotsBeforeResetDates[12] = session;
                    slotsBeforeResetDates[13] = arguments;
                    slotsBeforeResetDates[14] = lRow;
                    slotsBeforeResetDates[15] = returnValue;
                    // Calls the edvar function object with only the variable name, so edvSender
                    // stays empty and the lookup goes through edvServer.edvar.
                    object resetDates = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.SYSTEM.RESTORE.RESETDATES"}, false, false, engine);
                    // Reads the slots back because the helper writes edvClient and edvJSData into
                    // slots 0 and 2. The function slots 3 to 11 are not read back, so the C#
                    // locals keep the objects built above.
                    object[] slotsAfterResetDates = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(slotsAfterResetDates[0]));
                    edvSender = ((EDV.EDVServer.Variable)(slotsAfterResetDates[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfterResetDates[2]));
                    session = slotsAfterResetDates[12];
                    arguments = slotsAfterResetDates[13];
                    lRow = slotsAfterResetDates[14];
                    returnValue = slotsAfterResetDates[15];
                    // Convert.ToObject turns the looked-up value into an object whose Changing
                    // member the late binding can read.
                    resetDatesChanging.obj = Microsoft.JScript.Convert.ToObject(resetDates, engine);
                    // The Changing value is tested with JScript truthiness, so false, null,
                    // undefined, 0 and "" all skip the reset and leave the rows as they are.
                    if (Microsoft.JScript.Convert.ToBoolean(resetDatesChanging.GetNonMissingValue(), true)) {
                        // Clears the loop variable before the frame is filled, so slot 14 does not
                        // carry an earlier row into the SOURCES lookup.
                        lRow = null;
                        // The frame is filled twice in a row with the same values; the second
                        // copy, taken just before the SOURCES lookup, is the one that call sees.
                        object[] slotsBeforeLoop = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                        slotsBeforeLoop[0] = edvClient;
                        slotsBeforeLoop[1] = edvSender;
                        slotsBeforeLoop[2] = edvJSData;
                        slotsBeforeLoop[3] = edvcodelinked;
                        slotsBeforeLoop[4] = edvar;
                        slotsBeforeLoop[5] = edvarlinked;
                        slotsBeforeLoop[6] = edvarvalue;
                        slotsBeforeLoop[7] = edvarvalueserialized;
                        slotsBeforeLoop[8] = edvarname;
                        slotsBeforeLoop[9] = edvnew;
                        slotsBeforeLoop[10] = edvcode;
                        slotsBeforeLoop[11] = edvDebugPause;
                        slotsBeforeLoop[12] = session;
                        slotsBeforeLoop[13] = arguments;
                        slotsBeforeLoop[14] = lRow;
                        slotsBeforeLoop[15] = returnValue;
                        object[] slotsBeforeSources = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                        slotsBeforeSources[0] = edvClient;
                        slotsBeforeSources[1] = edvSender;
                        slotsBeforeSources[2] = edvJSData;
                        slotsBeforeSources[3] = edvcodelinked;
                        slotsBeforeSources[4] = edvar;
                        slotsBeforeSources[5] = edvarlinked;
                        slotsBeforeSources[6] = edvarvalue;
                        slotsBeforeSources[7] = edvarvalueserialized;
                        slotsBeforeSources[8] = edvarname;
                        slotsBeforeSources[9] = edvnew;
                        slotsBeforeSources[10] = edvcode;
                        slotsBeforeSources[11] = edvDebugPause;
                        slotsBeforeSources[12] = session;
                        slotsBeforeSources[13] = arguments;
                        slotsBeforeSources[14] = lRow;
                        slotsBeforeSources[15] = returnValue;
                        // Looks up the SOURCES variable with the same single-argument edvar call
                        // as the RESETDATES lookup.
                        object sources = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.SYSTEM.RESTORE.SOURCES"}, false, false, engine);
                        object[] slotsAfterSources = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(slotsAfterSources[0]));
                        edvSender = ((EDV.EDVServer.Variable)(slotsAfterSources[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfterSources[2]));
                        session = slotsAfterSources[12];
                        arguments = slotsAfterSources[13];
                        lRow = slotsAfterSources[14];
                        returnValue = slotsAfterSources[15];
                        // Select is invoked late-bound on the SOURCES variable with the single
                        // string argument "Select"; its result, lDatasets, is what the loop walks.
                        sourcesSelect.obj = Microsoft.JScript.Convert.ToObject(sources, engine);
                        object[] selectArgs = new object[] {
                                "Select"};
                        object lDatasets = sourcesSelect.Call(selectArgs, false, false, engine);
                        // Reads the slots back after Select as well, since the late-bound call
                        // runs script code that may change frame values.
                        object[] slotsAfterSelect = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(slotsAfterSelect[0]));
                        edvSender = ((EDV.EDVServer.Variable)(slotsAfterSelect[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfterSelect[2]));
                        session = slotsAfterSelect[12];
                        arguments = slotsAfterSelect[13];
                        lRow = slotsAfterSelect[14];
                        returnValue = slotsAfterSelect[15];
                        // Uses JScript for-in enumeration over the Select result. Each item the
                        // enumerator yields becomes lRow, and an empty result skips the loop body.
                        System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(lDatasets, engine));
                        while (rowEnumerator.MoveNext()) {
                            lRow = rowEnumerator.Current;
                            // Writes through the row's string indexer, not a property, so the
                            // column name "Nom" must match exactly; it is set to the empty string.
                            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lRow, new object[] {
                                        "Nom"}, (object)"");
                            // DBNull.Value is how this engine represents script null, so LastDate
                            // ends up as the script's null.
                            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lRow, new object[] {
                                        "LastDate"}, (object)System.DBNull.Value);
                        }
                    }
                    // Copies the final locals, including the last lRow, back into the frame before
                    // it is popped, so anything still reading the frame sees the finished state.
                    object[] slotsAtEnd = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    slotsAtEnd[0] = edvClient;
                    slotsAtEnd[1] = edvSender;
                    slotsAtEnd[2] = edvJSData;
                    slotsAtEnd[3] = edvcodelinked;
                    slotsAtEnd[4] = edvar;
                    slotsAtEnd[5] = edvarlinked;
                    slotsAtEnd[6] = edvarvalue;
                    slotsAtEnd[7] = edvarvalueserialized;
                    slotsAtEnd[8] = edvarname;
                    slotsAtEnd[9] = edvnew;
                    slotsAtEnd[10] = edvcode;
                    slotsAtEnd[11] = edvDebugPause;
                    slotsAtEnd[12] = session;
                    slotsAtEnd[13] = arguments;
                    slotsAtEnd[14] = lRow;
                    slotsAtEnd[15] = returnValue;
                }
            finally {
                // Removes the frame pushed at the start; without it the engine's scope stack would
                // keep this call's frame, and later helpers that read the parent of the stack top
                // would find the wrong slots.
                engine.PopScriptObject();
            }
            // Returns what was last read back from slot 15, or null when the script never set it.
            return returnValue;
        }
        
        /// <summary>
        /// The helper statics share one pattern: read edvClient and edvJSData from slots 0 and 2 of
        /// the frame just below the stack top, do the work, then write both back into that frame.
        /// This one builds a code path from a link variable's value plus a suffix and runs it
        /// through edvServer.edvcode.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            callerScope.GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            // Takes the Value of the variable named by pvarlink and prepares a late-bound ToString
            // call on it, so any value type is turned into text.
            linkToString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Passes the text plus psubvar on as one path: a link value "A.B" with psubvar ".C"
            // makes edvcode receive "A.B.C". edvClient and edvJSData come from the caller's frame.
            object ret = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes edvClient and edvJSData back into the caller's frame. ValueFromScript reads
            // slots 0 and 2 back after each call, so these values are the ones it keeps.
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Resolves a variable by name. It uses the indexer of edvSender when one is given,
        /// otherwise edvServer.edvar with the client and script data taken from the caller's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            callerScope.GetParent();
            EDV.EDVInterfaces.IVariable ret = null;
            // JScript loose equality against null, so a null edvSender selects the server lookup
            // branch.
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
                ret = edvSender[varName];
            }
            else {
                ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Resolves a variable in two steps: the Value of varLinkName, converted to text, is itself
        /// used as a variable name. If varLinkName holds "X.Y", the result is the variable "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            callerScope.GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            linkToString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Both lookups use the same edvClient and edvJSData from the caller's frame, so the
            // second lookup is in the same client context as the first.
            EDV.EDVInterfaces.IVariable ret = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Returns only the Value of the named variable, using the client and script data from the
        /// caller's frame; the variable object itself is not returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            callerScope.GetParent();
            object ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, except when that value is an array.
        /// GetType and IsArray are both reached by late binding.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            callerScope.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // When IsArray is truthy the result is DBNull.Value, which is script null; otherwise
            // the serialized value is returned unchanged.
            object result = (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? (object)System.DBNull.Value : value);
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return result;
        }
        
        /// <summary>
        /// Works like edvar but returns only the Name of the resolved variable, taken from
        /// edvSender's indexer when edvSender is given, otherwise from the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            callerScope.GetParent();
            string ret = null;
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
                ret = edvSender[varName].Name;
            }
            else {
                ret = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Builds a variable from a model object with Variable.FromModel. When a new name is given,
        /// it returns the clone that edvClient.Clone makes under that name instead.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(callerScope)).localVars[0];
            callerScope.GetParent();
            EDV.EDVInterfaces.IVariable ret = null;
            // A missing newName arrives as null, so calling it with only a source returns the
            // FromModel result without cloning.
            if ((newName == null)) {
                ret = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                ret = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentAfter)).localVars[0] = edvClient;
            parentAfter.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode for pvar with the caller's client. The script data comes either
        /// from args or from the caller's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            callerScope.GetParent();
            // A non-null args is wrapped in a new EDVJSData; with null args the caller's edvJSData
            // is passed on as it is.
            object ret = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)(parentAfter)).localVars;
            localsAfter[0] = edvClient;
            localsAfter[2] = edvJSData;
            parentAfter.GetParent();
            return ret;
        }
        
        /// <summary>
        /// Hands control to EDVDebug.Pause repeatedly. Each non-null string it returns is evaluated
        /// in this function's scope, and the outcome is passed to the next Pause call in
        /// localValues. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object ret = null;
            string toEval;
            // Only edvJSData is read from the caller's frame here; edvClient is not needed.
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(callerScope)).localVars[2];
            callerScope.GetParent();
            // The debug id is edvJSData.edvDebugId, or 0 when edvJSData is script null. The object
            // shown is thisObject unless it is null or DBNull, in which case it is this call's own
            // this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues,
                        (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Writes edvJSData into the caller's frame and this function's locals into its
                    // own frame before eval, so evaluated code sees the current values by name.
                    Microsoft.JScript.ScriptObject parentBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentBeforeEval)).localVars[2] = edvJSData;
                    parentBeforeEval.GetParent();
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = ret;
                    ownLocals[6] = edvJSData;
                    // Evaluates the text in this function's scope; the code may read or assign
                    // locals such as line or localValues.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
                    // Reads every local back from the frames, because the evaluated code may have
                    // assigned any of them; line is coerced to Int32 since eval can store any type
                    // there.
                    Microsoft.JScript.ScriptObject parentAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(parentAfterEval)).localVars[2];
                    parentAfterEval.GetParent();
                    object[] ownLocalsAfterEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocalsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = ownLocalsAfterEval[1];
                    thisObject = ownLocalsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocalsAfterEval[3], true);
                    msg = ownLocalsAfterEval[4];
                    ret = ownLocalsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocalsAfterEval[6]));
                    // The eval result replaces localValues after the read-back, so the next Pause
                    // call receives what the evaluated text produced.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception from eval is turned into a script value and passed on as text:
                    // a message "x is undefined" makes localValues "Error : x is undefined". The
                    // loop then continues with the next Pause call.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // Once Pause returns null, edvJSData and this function's locals are written back to
            // the frames so the caller's frame holds the final state.
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentAfter)).localVars[2] = edvJSData;
            parentAfter.GetParent();
            object[] ownLocalsAfter = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            ownLocalsAfter[0] = line;
            ownLocalsAfter[1] = localValues;
            ownLocalsAfter[2] = thisObject;
            ownLocalsAfter[3] = toEval;
            ownLocalsAfter[4] = msg;
            ownLocalsAfter[5] = ret;
            ownLocalsAfter[6] = edvJSData;
        }
    }
}
