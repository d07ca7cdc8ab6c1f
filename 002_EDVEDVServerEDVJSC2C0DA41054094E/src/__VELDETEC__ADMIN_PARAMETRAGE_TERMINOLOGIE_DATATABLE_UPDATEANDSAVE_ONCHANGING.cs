/*
 * Runs a change handler for the UPDATEANDSAVE data-table flag. When that variable is both changing
 * and truthy, it reads ROW.ID, sets UPDATE and OPEN to true, writes the key it read back into
 * ROW.ID, and then sets SEARCH to true. ValueFromScript pushes a JScript stack frame with sixteen
 * slots, builds the script helper functions and stores them in that frame with the call's client
 * and script data. It then makes each variable lookup through the edvar helper. The static helpers
 * read the client from slot 0 and the script data from slot 2 of their enclosing frame, and write
 * those slots back before returning.
 */
#pragma warning disable 1591

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

    [System.Serializable()]
    public class __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the handler's script text, which the static constructor assigns once.
        /// ValueFromScript does not read this field; it carries out the same steps directly through
        /// late-bound calls.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016655916E+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, and fills the two static fields.
        /// </summary>
        static __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING() {
            // In this script text, both conditions must hold: Changing is tested first, so Value
            // is read only when Changing is truthy. The key is read from ROW.ID before UPDATE and
            // OPEN are assigned, and that same value is written back to ROW.ID after them, just
            // before SEARCH is set.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.UPDATEANDSAVE\").Changing && edvar(" +
                "\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.UPDATEANDSAVE\").Value){\r\n\tvar lKey" +
                " : String = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID\").Value;" +
                "\r\n\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.UPDATE\").Value = true;" +
                "\r\n\tedvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.OPEN\").Value = true;\r\n\t" +
                "edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID\").Value = lKey;\r\n\te" +
                "dvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
            _edvjsc_line = 33174;
        }

        /// <summary>
        /// Has no body; the constructor calls it before anything else, so any per-instance script
        /// fields added here are ready before v is examined.
        /// </summary>
        private void InitializeScriptFields() {
        }

        /// <summary>
        /// Stores v and, unless it compares loosely equal to DBNull.Value, points the variable's
        /// jscObject back at this instance, which links the variable to this handler.
        /// </summary>
        public __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeScriptFields();
            // Uses JScript loose equality rather than a reference test, so the early return
            // depends on JScript comparison rules; on that path no jscObject link is made.
            if ((Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value) == true)) {
                return;
            }
            this.me.jscObject = this;
        }

        /// <summary>
        /// Runs the handler and returns slot 15 of its frame. The handler never assigns that slot
        /// beyond its initial null. Every variable access goes through the edvar script function
        /// via LateBinding.CallValue. Before each call, all sixteen C# locals are copied into the
        /// frame; after it, they are read back, because the nested helpers write slots 0 and 2 of
        /// this frame. The try/finally pairs the frame push with a pop.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from the instance itself through INeedEngine; every helper
            // declaration and late-bound call below is bound to it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // The third argument of each JSLocalField is its slot index in localVars. The locals[]
            // indexes below and the nested helpers' reads of slots 0 and 2 depend on this order,
            // so reordering these fields means changing all of them together.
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
                        new Microsoft.JScript.JSLocalField("lKey", typeof(string).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
            // Mirrors slot 14. It starts as null and stays null unless both conditions hold, in
            // which case it takes the string form of ROW.ID.
            string lKey = null;
            object return_value = null;
            // The finally block pops the frame pushed above even when a lookup, conversion or
            // setter throws, so the engine's object stack stays balanced.
            try {
                // Declares edvcodelinked, backed by EdvCodeLinked. It reads the variable named
                // pvarlink, takes its value as a string, appends psubvar, and runs edvcode on the
                // result. For example, if pvarlink's variable holds "A.B" and psubvar is ".C",
                // then edvcode receives "A.B.C".
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn " +
                        "edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString(" +
                        ") + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvar, backed by EdvVar, which is the only helper the handler body
                // calls. When edvSender is given, the name is looked up through that variable's
                // indexer; otherwise edvServer.edvar resolves it with the current client and
                // script data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVar" +
                        "iable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tr" +
                        "eturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvarlinked, a two-step lookup backed by EdvVarLinked: the value of the
                // first variable, converted to a string, is the name of the variable it returns.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn" +
                        " edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToStri" +
                        "ng(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvarvalue, which returns only the Value of the named variable rather
                // than the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, " +
                        "edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Declares edvarvalueserialized, which returns the variable's ValueSerialized, or
                // null when that value's runtime type is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edv" +
                        "Server.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value." +
                        "GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Declares edvarname, which follows the same sender-or-server choice as edvar but
                // returns the Name of the variable it finds.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : St" +
                        "ring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t" +
                        "\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Declares edvnew. With no newName, it returns Variable.FromModel(source) as is;
                // with a name, it has the client clone that result under the new name. Its frame
                // holds the client but not the script data.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == u" +
                        "ndefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Var" +
                        "iable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Declares edvcode. When args is undefined, the current script data is passed on
                // unchanged; otherwise the args are wrapped in a new EDVJSData, so the called code
                // sees those arguments instead.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer." +
                        "edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                        "\t\t\t}", null, engine);
                // Declares edvDebugPause. This is the only helper declared with its own stack
                // frame (the true argument); its seven slots match the indexes EdvDebugPause reads
                // and writes.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:447", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) " +
                        ": void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJ" +
                        "SData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undef" +
                        "ined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocal" +
                        "Values = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error" +
                        " : \" + msg; }\r\n\t\t\t}", null, engine);
                // Each LateBinding resolves its member name on whatever object is placed in obj at
                // run time. There is one per access site: Changing and Value on the flag, Value on
                // the two ROW.ID lookups, and Value on UPDATE, OPEN and SEARCH.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding updateAndSaveValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding updateValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdTarget = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding searchValue = new Microsoft.JScript.LateBinding("Value");
                // session and arguments are taken from the client and the script data unless those
                // compare loosely equal to DBNull.Value, in which case they are null.
                object session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) == true ? null : edvClient.jsObject);
                object arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == true ? null : edvJSData.Arguments);
                object[] locals;
                object result;
                // This is the frame pushed above. All sixteen slots are filled before the call so
                // that EdvVar can read the client and script data from slots 0 and 2.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[4] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                locals[12] = session;
                locals[13] = arguments;
                locals[14] = lKey;
                locals[15] = return_value;
                // Calls edvar with only the variable name, so edvSender is not supplied and the
                // lookup goes through the server with the current client and script data.
                result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.UPDATEANDSAVE"}, false, false, engine);
                // The slots are read back after the call because the helper has just written slots
                // 0 and 2, and the C# locals must match the frame before the next step.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)locals[0];
                edvSender = (EDV.EDVServer.Variable)locals[1];
                edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                session = locals[12];
                arguments = locals[13];
                lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                return_value = locals[15];
                // Binds the first lookup result so that the Changing property is read from it.
                changing.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                // The value is converted with JScript truthiness, so any value that converts to
                // true passes, not only the boolean true. A falsy Changing skips everything down
                // to the final slot sync.
                if ((Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true) != false)) {
                    // The same fill-call-read-back pattern is repeated for each variable access
                    // below, keeping the frame and the C# locals in step around every edvar call.
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = edvClient;
                    locals[1] = edvSender;
                    locals[2] = edvJSData;
                    locals[3] = edvcodelinked;
                    locals[4] = edvar;
                    locals[5] = edvarlinked;
                    locals[6] = edvarvalue;
                    locals[7] = edvarvalueserialized;
                    locals[8] = edvarname;
                    locals[9] = edvnew;
                    locals[10] = edvcode;
                    locals[11] = edvDebugPause;
                    locals[12] = session;
                    locals[13] = arguments;
                    locals[14] = lKey;
                    locals[15] = return_value;
                    // The flag variable is looked up a second time, as a separate call to edvar,
                    // and Value is read from this second result rather than from the first.
                    result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.UPDATEANDSAVE"}, false, false, engine);
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)locals[0];
                    edvSender = (EDV.EDVServer.Variable)locals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    session = locals[12];
                    arguments = locals[13];
                    lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                    return_value = locals[15];
                    // Binds the second lookup result so that Value is read from it.
                    updateAndSaveValue.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                    // UPDATE, OPEN, ROW.ID and SEARCH are written only when Value of the flag is
                    // also truthy.
                    if ((Microsoft.JScript.Convert.ToBoolean(updateAndSaveValue.GetNonMissingValue(), true) != false)) {
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = return_value;
                        // The first ROW.ID lookup, which supplies the key that is written back
                        // later.
                        result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID"}, false, false, engine);
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client)locals[0];
                        edvSender = (EDV.EDVServer.Variable)locals[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        return_value = locals[15];
                        rowIdValue.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                        // lKey is the JScript string form of ROW.ID's value. For example, a
                        // numeric id 42 becomes "42", and that text is what gets written back to
                        // ROW.ID below.
                        lKey = Microsoft.JScript.Convert.ToString(rowIdValue.GetNonMissingValue(), true);
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = return_value;
                        // Looks up UPDATE; its Value is set to true just below.
                        result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.UPDATE"}, false, false, engine);
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client)locals[0];
                        edvSender = (EDV.EDVServer.Variable)locals[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        return_value = locals[15];
                        // Binds the UPDATE variable so that the following SetValue assigns its
                        // Value property.
                        updateValue.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                        // The first write; UPDATE is set before OPEN, in the same order as the
                        // script text.
                        updateValue.SetValue(true);
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = return_value;
                        // Looks up OPEN, which is set second.
                        result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.OPEN"}, false, false, engine);
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client)locals[0];
                        edvSender = (EDV.EDVServer.Variable)locals[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        return_value = locals[15];
                        openValue.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                        // OPEN is set to true before ROW.ID is written back.
                        openValue.SetValue(true);
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = return_value;
                        // ROW.ID is looked up again, so the write below goes to whatever variable
                        // the server resolves at this point.
                        result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID"}, false, false, engine);
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client)locals[0];
                        edvSender = (EDV.EDVServer.Variable)locals[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        return_value = locals[15];
                        rowIdTarget.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                        // Writes back the string captured earlier, after UPDATE and OPEN have been
                        // set. A numeric id such as 42 is written as "42".
                        rowIdTarget.SetValue(lKey);
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = return_value;
                        // Looks up SEARCH, the last variable the handler touches.
                        result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.SEARCH"}, false, false, engine);
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client)locals[0];
                        edvSender = (EDV.EDVServer.Variable)locals[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        return_value = locals[15];
                        searchValue.obj = Microsoft.JScript.Convert.ToObject(result, engine);
                        // The final write: SEARCH is set to true only after ROW.ID has been
                        // restored.
                        searchValue.SetValue(true);
                    }
                }
                // Stores the final values into the frame whether or not the branches ran, just
                // before the finally block pops it.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[4] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                locals[12] = session;
                locals[13] = arguments;
                locals[14] = lKey;
                locals[15] = return_value;
            }
            finally {
                // Pairs with PushStackFrameForMethod; without this pop, the engine's object stack
                // would keep this frame after the method returns.
                engine.PopScriptObject();
            }
            // Returns slot 15 as last read back. The handler itself only ever gives it its initial
            // null.
            return return_value;
        }

        /// <summary>
        /// Runs edvcodelinked. It reads the client and script data from slots 0 and 2 of the
        /// enclosing frame, turns the value of the variable named pvarlink into a string, appends
        /// psubvar, and passes the combined text to edvServer.edvcode. For example, a value of
        /// "X.Y" with psubvar ".Z" runs "X.Y.Z".
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject closure_activation = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)closure_activation).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            // ToString is called late-bound on the variable's Value, so it resolves on whatever
            // runtime type that value has.
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {
                            }, false, false, engine), true) + psubvar, edvClient, edvJSData);
            // Writes the client and script data back to the enclosing frame, because the caller
            // reads those slots back after the call.
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Runs edvar. When edvSender is present, the name is resolved through that variable's
        /// indexer and the client and data are not used for the lookup. Otherwise edvServer.edvar
        /// resolves it with the client from slot 0 and the script data from slot 2 of the enclosing
        /// frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject closure_activation = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)closure_activation).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            // Loose equality with null decides the branch, so any sender that compares equal to
            // null under JScript rules takes the server path.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes slots 0 and 2 back unchanged so that the caller's read-back sees the same
            // client and data.
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Resolves a variable through another one. The first lookup's Value, converted to a
        /// string, names the variable that is returned. For example, if variable "LINK" holds
        /// "A.B", the result is the variable "A.B".
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject closure_activation = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)closure_activation).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {
                            }, false, false, engine), true), edvClient, edvJSData);
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Returns the Value of the named variable, resolved with the client and script data from
        /// the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject closure_activation = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)closure_activation).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Returns the ValueSerialized of the named variable, unless that value's runtime type is
        /// an array.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject closure_activation = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)closure_activation).localVars;
            object return_value;
            object value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            // GetType and IsArray are both resolved late-bound: first on the serialized value,
            // then on the type object that GetType returns.
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[] {
                            }, false, false, engine), engine);
            // When the value is an array, DBNull.Value is returned, which stands for the null that
            // the declared script body returns in that case.
            if ((Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) != false)) {
                return_value = System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Returns the Name of the variable found by the same sender-or-server choice as EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject closure_activation = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)closure_activation).localVars;
            string return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Runs edvnew. It reads only the client from slot 0 and writes only that slot back, since
        /// the script data is not part of its frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject closure_activation = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(closure_activation)).localVars[0]));
            // A missing newName arrives as null, so only the FromModel result is returned, with no
            // clone.
            if ((newName == null)) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // With a name, the client clones the model-built variable under that name and the
                // clone is returned.
                return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            return return_value;
        }

        /// <summary>
        /// Runs edvcode through edvServer.edvcode with the current client.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject closure_activation = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)closure_activation).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            // A null args reuses the caller's script data. Otherwise a new EDVJSData is built from
            // args, so the code that runs sees those arguments while the caller's own data stays
            // as it was.
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            // The original script data, not the one built from args, is written back to slot 2.
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Holds execution in a debug pause. EDVDebug.Pause is called repeatedly; each string it
        /// returns is evaluated in the engine, and the result, or an "Error : " message, becomes
        /// localValues for the next Pause call. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object exception = null;
            object exceptionSlot = null;
            string toEval;
            Microsoft.JScript.ScriptObject closure_activation = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(closure_activation)).localVars[2]));
            // The debug id is 0 when the script data compares loosely equal to DBNull.Value. When
            // thisObject is null or DBNull.Value, the helper's own this object is passed instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == true) ? 0 : edvJSData.edvDebugId), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) == true) || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) == true)) ? @this : thisObject))) != null) {
                try {
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = exception;
                    localVars[5] = exceptionSlot;
                    localVars[6] = edvJSData;
                    // Evaluates the returned text in the engine. It runs against the frames
                    // prepared just above, so it can read or assign their slots.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // The slots are read back because the evaluated text may have changed them,
                    // and the next Pause call must use those changes.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2]));
                    localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false)));
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
                    exception = localVars[4];
                    exceptionSlot = localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[6]));
                    // Whatever was read from slot 1, the evaluation result takes its place as
                    // localValues and is passed to the next Pause call.
                    localValues = evaluated;
                }
                catch (System.Exception caught) {
                    // The caught exception is turned into a script value. For example, an
                    // evaluation that fails with message M sends "Error : M" back to Pause as
                    // localValues.
                    exception = Microsoft.JScript.Try.JScriptExceptionValue(caught, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(exception, true));
                }
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            object[] finalLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = exception;
            finalLocals[5] = exceptionSlot;
            finalLocals[6] = edvJSData;
        }
    }
}
