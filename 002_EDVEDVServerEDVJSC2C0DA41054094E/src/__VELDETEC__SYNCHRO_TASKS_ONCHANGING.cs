/*
 * Runs a change listener compiled from script. When the .{VELDETEC}.SYNCHRO.JSO variable is
 * changing and edv.Veldetec.Synchro exists, it attaches two script objects under
 * edv.Veldetec.Synchro. Synchro.Tasks wraps the GLOBAL.FTP.TASKS queue variable and has an Add
 * function. Synchro.Relations.Task wraps SYNCHRO.RELATIONS.RESETTIMES and its STOP and RUN
 * sub-variables. ValueFromScript pushes a JScript stack frame, fills its slots with the client,
 * the script data and helper functions, then builds the objects through late-bound property reads
 * and writes, and pops the frame in a finally. The nested helpers read and write edvClient and
 * edvJSData in that parent frame, so they only work while it lies directly below the stack top.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    /// <summary>
    /// The constructor binds an instance to a variable, and all the work happens in
    /// ValueFromScript. The static members hold the script text and the static bodies of the
    /// script's functions, which take the engine as a parameter.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__SYNCHRO_TASKS_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// A listener of SYNCHRO.JSO: no script built edv.Veldetec.Synchro.Tasks and Relations.Task, which
        /// RESETTIMES.RUN and STOP use; this one does, on the queue that plays tasks and has no other feeder.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.JSO\").Changing && edv.Veldetec && edv.Veldetec.Synchro) {\r\n" +
            "\tvar varTasks = edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS\");\r\n" +
            "\tvar varTask = edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES\");\r\n" +
            "\tvar dataTable = varTasks.Value;\r\n" +
            "\tif(dataTable instanceof DataTable && !dataTable.Columns.Contains(\"Tag\"))\r\n" +
            "\t\tdataTable.Columns.Add(\"Tag\");\r\n" +
            "\tedv.Veldetec.Synchro.Tasks = {\r\n" +
            "\t\t\"edvar\" : varTasks\r\n" +
            "\t\t, \"Play\" : edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PLAY\")\r\n" +
            "\t\t, \"Playing\" : edvar(\".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING\")\r\n" +
            "\t\t, \"Add\" : function(dataTable : DataTable, script, variable, value, waitingScript, timeOut, recurrent, tag){\r\n" +
            "\t\t\tvar columns = [\"Script\", \"Variable\", \"Value\", \"WaitingScript\", \"TimeOut\", \"Recurrent\", \"Tag\"];\r\n" +
            "\t\t\tfor(var i : int = 0; i < columns.length; i++)\r\n" +
            "\t\t\t\tif(!dataTable.Columns.Contains(columns[i]))\r\n" +
            "\t\t\t\t\tdataTable.Columns.Add(columns[i]);\r\n" +
            "\t\t\tvar row : DataRow = dataTable.NewRow();\r\n" +
            "\t\t\trow[\"Script\"] = script;\r\n" +
            "\t\t\trow[\"Variable\"] = variable;\r\n" +
            "\t\t\trow[\"Value\"] = value;\r\n" +
            "\t\t\trow[\"WaitingScript\"] = waitingScript;\r\n" +
            "\t\t\trow[\"TimeOut\"] = timeOut;\r\n" +
            "\t\t\trow[\"Recurrent\"] = recurrent;\r\n" +
            "\t\t\trow[\"Tag\"] = tag;\r\n" +
            "\t\t\tdataTable.Rows.Add(row);\r\n" +
            "\t\t\treturn row;\r\n" +
            "\t\t}\r\n" +
            "\t};\r\n" +
            "\tedv.Veldetec.Synchro.Relations.Task = {\r\n" +
            "\t\t\"edvar\" : varTask\r\n" +
            "\t\t, \"Done\" : varTask\r\n" +
            "\t\t, \"Stop\" : edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.STOP\")\r\n" +
            "\t\t, \"Run\" : {\r\n" +
            "\t\t\t\"edvar\" : edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.RUN\")\r\n" +
            "\t\t\t, \"Recurrent\" : edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.RUN.RECURRENT\")\r\n" +
            "\t\t\t, \"TimeOut\" : edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.RUN.TIMEOUT\")\r\n" +
            "\t\t}\r\n" +
            "\t};\r\n" +
            "}\r\n";
        
        /// <summary>
        /// The script was written with the class, not compiled from a stored text: no compile time is known.
        /// </summary>
        public const double _edvjsc_time = 0;
        
        public static int _edvjsc_line = 0;
        
        /// <summary>
        /// This method has no body. The constructor calls it before setting me, so any setup added
        /// here runs before the instance is bound.
        /// </summary>
        private void Initialize() {
        }
        
        /// <summary>
        /// Binds the script to its variable (a WHERE script to the variable it computes); a DBNull variable leaves it unbound.
        /// </summary>
        public __VELDETEC__SYNCHRO_TASKS_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            // The assignment to me happens inside the test, before the comparison. So me holds v
            // even on the DBNull path, and only the back-link below is skipped.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
                return;
            // Links the variable back to this script object.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Joins the synchronisation's task calls (SYNCHRO.RELATIONS.RESETTIMES.RUN and STOP) to the global FTP task queue:
        /// when SYNCHRO.JSO builds edv.Veldetec.Synchro, this adds Synchro.Tasks (the queue GLOBAL.FTP.TASKS, its PLAY and
        /// PLAYING, and Add to queue a task) and Synchro.Relations.Task (RESETTIMES with its STOP and RUN settings).
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Every late-bound helper below needs this engine, and so does the frame push that
            // follows.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // The frame has 18 slots, numbered 0 to 17. The locals[i] writes below use the same
            // numbering. The nested helpers read slot 0 as edvClient and slot 2 as edvJSData, so
            // reordering these fields breaks every helper.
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
                    new Microsoft.JScript.JSLocalField("varTasks", typeof(object).TypeHandle, 14),
                    new Microsoft.JScript.JSLocalField("varTask", typeof(object).TypeHandle, 15),
                    new Microsoft.JScript.JSLocalField("dataTable", typeof(object).TypeHandle, 16),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 17)}, engine);
            // Pairs with the finally below, which pops the frame even when a late-bound call or a
            // DataTable operation throws.
            try {
                // These are the slots of the frame pushed just above, which is the current stack
                // top.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // Each declaration ties a script name to a static method of this class, named by
                // the second string; calling the script function runs that method. The trailing
                // edvClient and edvJSData fields match the parent slots that the static bodies
                // read.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TASKS_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // With a sender, edvar looks varName up on that sender. Otherwise it resolves the
                // name through edvServer with the current client and script data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TASKS_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Resolves two names in turn. The first variable's value, as a string, is the name
                // of the variable returned. For example, if A holds "B", edvarlinked("A") returns
                // variable B.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TASKS_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Returns only the Value of the resolved variable, not the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TASKS_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Returns the serialized value unless its type is an array. In that case the
                // static body EdvVarValueSerialized returns DBNull.Value.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TASKS_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Works like edvar, but returns the Name of the variable that was found.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TASKS_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Without newName, edvnew returns Variable.FromModel(source). With newName, the
                // client clones that result under the new name. Its field list has no edvJSData,
                // because EdvNew reads only slot 0.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TASKS_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Runs pvar with the current script data. When args is given, it runs with a new
                // EDVJSData built from args instead.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TASKS_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // This is the only helper declared with the flag set (the first of the two
                // booleans), and EdvDebugPause is the only body marked HasStackFrame. It gets a
                // frame of its own, with seven slots that the body copies values into before each
                // eval and reads back after it.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TASKS_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:0", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Both values fall back to null when the client or data compares equal to DBNull.
                // Otherwise session is the client's jsObject and arguments is the script data's
                // Arguments.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Slots 0 to 13 are filled in the frame's field order. Slots 14 to 16 are filled
                // only when the condition below holds, and slot 17 is never written here.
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
                // Both stay null when the condition below is false.
                object varTasks = null, varTask = null;
                // All three tests must be truthy, and && stops at the first false one. So
                // edv.Veldetec.Synchro is only read after edv.Veldetec has proved truthy. When
                // SYNCHRO.JSO is not changing, nothing is written and null is returned.
                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.JSO"), "Changing"), true)
                    && Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, edv, "Veldetec"), true)
                    && Microsoft.JScript.Convert.ToBoolean(GetLatePath(engine, edv, "Veldetec", "Synchro"), true)) {
                    // No sender is passed, so edvar resolves this full name through edvServer.
                    varTasks = CallScriptFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS");
                    varTask = CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES");
                    // Mirrors the script's locals in their frame slots, 14 and 15.
                    locals[14] = varTasks;
                    locals[15] = varTask;
                    // STOP selects the queue's rows by Tag, even before a first Add.
                    object dataTable = locals[16] = GetLateMember(engine, varTasks, "Value");
                    // Only a DataTable value is touched. Columns.Add(string) creates a
                    // string-typed column, and an existing Tag column is kept as it is.
                    if (dataTable is System.Data.DataTable && !((System.Data.DataTable)dataTable).Columns.Contains("Tag"))
                        ((System.Data.DataTable)dataTable).Columns.Add("Tag");
                    // The synchronisation's tasks go into the global FTP task queue, which plays them.
                    Microsoft.JScript.JSObject tasks = engine.GetOriginalObjectConstructor().ConstructObject();
                    // The edvar member is the queue variable itself. Play and Playing are its PLAY
                    // and PLAYING sub-variables, each resolved by full name.
                    tasks.SetMemberValue2("edvar", varTasks);
                    tasks.SetMemberValue2("Play", CallScriptFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.PLAY"));
                    tasks.SetMemberValue2("Playing", CallScriptFunction(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.TASKS.PLAYING"));
                    // Add is a function expression bound to the static TasksAdd. Callers pass the
                    // DataTable to it; the function does not read varTasks.Value itself.
                    tasks.SetMemberValue2("Add", Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__SYNCHRO_TASKS_ONCHANGING).TypeHandle, "Add", "TasksAdd", new string[] {
                                "dataTable", "script", "variable", "value", "waitingScript", "timeOut", "recurrent", "tag"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("dataTable", typeof(System.Data.DataTable).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("script", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("variable", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("waitingScript", typeof(object).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("timeOut", typeof(object).TypeHandle, 5),
                                new Microsoft.JScript.JSLocalField("recurrent", typeof(object).TypeHandle, 6),
                                new Microsoft.JScript.JSLocalField("tag", typeof(object).TypeHandle, 7),
                                new Microsoft.JScript.JSLocalField("columns", typeof(object).TypeHandle, 8),
                                new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 9),
                                new Microsoft.JScript.JSLocalField("row", typeof(System.Data.DataRow).TypeHandle, 10),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 11)}, false, false,
                                "function(dataTable : DataTable, script, variable, value, waitingScript, timeOut, recurrent, tag){\r\n\t\t\tvar columns = [\"Script\", \"Variable\", \"Value\", \"WaitingScript\", \"TimeOut\", \"Recurrent\", \"Tag\"];\r\n\t\t\tfor(var i : int = 0; i < columns.length; i++)\r\n\t\t\t\tif(!dataTable.Columns.Contains(columns[i]))\r\n\t\t\t\t\tdataTable.Columns.Add(columns[i]);\r\n\t\t\tvar row : DataRow = dataTable.NewRow();\r\n\t\t\trow[\"Script\"] = script;\r\n\t\t\trow[\"Variable\"] = variable;\r\n\t\t\trow[\"Value\"] = value;\r\n\t\t\trow[\"WaitingScript\"] = waitingScript;\r\n\t\t\trow[\"TimeOut\"] = timeOut;\r\n\t\t\trow[\"Recurrent\"] = recurrent;\r\n\t\t\trow[\"Tag\"] = tag;\r\n\t\t\tdataTable.Rows.Add(row);\r\n\t\t\treturn row;\r\n\t\t}", engine));
                    // Walks edv.Veldetec.Synchro and sets its Tasks to the new object. Each run of
                    // the script replaces the object left by the previous run.
                    SetLatePath(engine, edv, tasks, "Veldetec", "Synchro", "Tasks");
                    // The relations' task is RESETTIMES: setting it resets the run times; its value true means it ran.
                    Microsoft.JScript.JSObject task = engine.GetOriginalObjectConstructor().ConstructObject();
                    // Both edvar and Done point at the same RESETTIMES variable object.
                    task.SetMemberValue2("edvar", varTask);
                    task.SetMemberValue2("Done", varTask);
                    // Stop is the STOP sub-variable, resolved by its full name.
                    task.SetMemberValue2("Stop", CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.STOP"));
                    // Groups RUN with its RECURRENT and TIMEOUT sub-variables under a single Run
                    // member.
                    Microsoft.JScript.JSObject run = engine.GetOriginalObjectConstructor().ConstructObject();
                    run.SetMemberValue2("edvar", CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.RUN"));
                    run.SetMemberValue2("Recurrent", CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.RUN.RECURRENT"));
                    run.SetMemberValue2("TimeOut", CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES.RUN.TIMEOUT"));
                    task.SetMemberValue2("Run", run);
                    // Reads edv.Veldetec.Synchro.Relations and sets Task on whatever that value
                    // is. Unlike Tasks, the Relations member is not created here.
                    SetLateMember(engine, GetLatePath(engine, edv, "Veldetec", "Synchro", "Relations"), "Task", task);
                }
                // The script computes no value, so null is returned on both paths.
                return null;
            }
            finally {
                // Removes the frame pushed before the try, leaving the engine's scope stack as it
                // was on entry.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Reads target.name the way JScript member access would. Convert.ToObject wraps primitive
        /// targets so that members can be looked up on them.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Reads the names in order. For example, (edv, "Veldetec", "Synchro") yields
        /// edv.Veldetec.Synchro, and with no names the target itself comes back.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Writes target.name = value through a late binding, wrapping primitive targets first.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls the method target.name(args...) through a late binding, with the engine supplied
        /// for the call.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Reads target[index...]. The true flag selects bracket access, and the this object comes
        /// from the scope at the stack top.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Assigns target[index] = value. TasksAdd uses it to set DataRow cells by column name.
        /// </summary>
        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            // The call uses the default this of the current stack top. During ValueFromScript,
            // that stack top is its own frame.
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            // Gives the enumerator that a JScript for-in over the collection would use.
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }

        /// <summary>
        /// Walks every name but the last, then sets the last one. With ("Veldetec", "Synchro",
        /// "Tasks"), it reads edv.Veldetec.Synchro and sets its Tasks. An empty names array makes
        /// names[names.Length - 1] throw an index error.
        /// </summary>
        private static void SetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, object value, params string[] names) {
            for (int i = 0; i < names.Length - 1; i++)
                target = GetLateMember(engine, target, names[i]);
            SetLateMember(engine, target, names[names.Length - 1], value);
        }

        /// <summary>
        /// Tasks.Add: a row of the task table (its columns made where missing), with the task's Script, Variable, Value,
        /// WaitingScript, TimeOut, Recurrent and Tag.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object TasksAdd(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Data.DataTable dataTable, object script, object variable, object value, object waitingScript, object timeOut, object recurrent, object tag) {
            // The seven column names are listed in the order their cells are set below.
            object columns = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {"Script", "Variable", "Value", "WaitingScript", "TimeOut", "Recurrent", "Tag"});
            // The bound is the array's JScript length, read late at each pass. Here that length is
            // 7.
            for (int i = 0; Microsoft.JScript.Relational.JScriptCompare(i, GetLateMember(v, columns, "length")) < 0; i++) {
                string column = Microsoft.JScript.Convert.ToString(GetLateIndexed(v, columns, i), true);
                // Existing columns are kept, so a table that already has some of these names gets
                // only the missing ones. The columns added are string-typed.
                if (!dataTable.Columns.Contains(column))
                    dataTable.Columns.Add(column);
            }
            // NewRow follows the table's current schema, so the columns added just above are part
            // of it. The row is detached until Rows.Add.
            System.Data.DataRow row = dataTable.NewRow();
            // Each cell is set by column name through a JScript indexed write.
            SetLateIndexed(row, "Script", script);
            SetLateIndexed(row, "Variable", variable);
            SetLateIndexed(row, "Value", value);
            SetLateIndexed(row, "WaitingScript", waitingScript);
            SetLateIndexed(row, "TimeOut", timeOut);
            SetLateIndexed(row, "Recurrent", recurrent);
            SetLateIndexed(row, "Tag", tag);
            // The row joins the table only here. It is also returned so the caller can keep or
            // change it.
            dataTable.Rows.Add(row);
            return row;
        }

        // The script helpers, as the SYNCHRO.RELATIONS.RESETTIMES.STOP script has them.
/// <summary>
/// Locals of the enclosing ValueFromScript frame. The nested helpers are only valid while that
/// frame sits directly below the top.
/// </summary>
private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v){
// The parent is the frame just below the top, which is ValueFromScript's frame when a helper is
// called from there.
return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;}

/// <summary>
/// Used only by EdvDebugPause, whose own frame is on top while it runs.
/// </summary>
private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine v){
return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;}

/// <summary>
/// Reads variable pvarlink, turns its value into a string with a late ToString call, appends
/// psubvar, and runs the code found under that name. For example, a value "X" with psubvar ".Y"
/// runs the code of "X.Y".
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public object EdvCodeLinked(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
// Slot 0 holds the client and slot 2 the script data, the same numbering the frame push in
// ValueFromScript uses.
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
Microsoft.JScript.LateBinding toString=new Microsoft.JScript.LateBinding("ToString");
toString.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
object __rtrn__=EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0],false,false,v),true),psubvar),edvClient,edvJSData);
// Fetches the parent slots again and writes back the two captured values, so the parent frame
// holds them after the call even if the called code changed those slots.
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public EDV.EDVInterfaces.IVariable EdvVar(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
EDV.EDVInterfaces.IVariable __rtrn__;
// A sender that compares equal to null takes the server path. A real sender resolves varName
// relative to itself.
if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
__rtrn__=edvSender[varName];
else
__rtrn__=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public EDV.EDVInterfaces.IVariable EdvVarLinked(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
Microsoft.JScript.LateBinding toString=new Microsoft.JScript.LateBinding("ToString");
// This first lookup yields the name of the variable to return, taken from the linked variable's
// value.
toString.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value,v);
// The second lookup uses that string as a full variable name, with the same client and script
// data.
EDV.EDVInterfaces.IVariable __rtrn__=EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0],false,false,v),true),edvClient,edvJSData);
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public object EdvVarValue(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
object __rtrn__=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public object EdvVarValueSerialized(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
Microsoft.JScript.LateBinding getType=new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding isArray=new Microsoft.JScript.LateBinding("IsArray");
// Reads ValueSerialized once, and then inspects its runtime type through late-bound GetType and
// IsArray.
object value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
getType.obj=Microsoft.JScript.Convert.ToObject(value,v);
isArray.obj=Microsoft.JScript.Convert.ToObject(getType.Call(new object[0],false,false,v),v);
// For an array the result is DBNull.Value; any other value is returned as it is.
object __rtrn__=Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(),true) ? (object)System.DBNull.Value : value;
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public string EdvVarName(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
string __rtrn__;
if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
__rtrn__=edvSender[varName].Name;
else
__rtrn__=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public EDV.EDVInterfaces.IVariable EdvNew(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName){
// Only the client is needed here, so slot 2 is neither read nor written back.
Client edvClient=(EDV.EDVServer.Client)ParentLocals(v)[0];
EDV.EDVInterfaces.IVariable __rtrn__;
// An omitted newName reaches this point as null. The model is then built without being cloned.
if((object)newName==null)
__rtrn__=EDV.EDVServer.Variable.FromModel(source);
else
__rtrn__=edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),newName);
ParentLocals(v)[0]=edvClient;
return __rtrn__;}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public object EdvCode(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
// When args is null, the current script data is passed on. Otherwise a new EDVJSData is built from
// args.
object __rtrn__=EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args!=null?new EDVJSData(args):edvJSData);
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public void EdvDebugPause(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject){
object msg=null, __rtrn__=null;
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
string toEval;
while((toEval=EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?edvJSData.edvDebugId:0L,line,localValues,!(Microsoft.JScript.Equality.JScriptEquals(thisObject,null)||Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value))?thisObject:@this))!=null){
try{
// Before each eval, the current values are copied into the parent slot and this method's own
// slots, so the evaluated code sees them under their script names.
ParentLocals(v)[2]=edvJSData;
object[] locals=OwnLocals(v);
locals[0]=line;
locals[1]=localValues;
locals[2]=thisObject;
locals[3]=toEval;
locals[4]=msg;
locals[5]=__rtrn__;
locals[6]=edvJSData;
// The string is evaluated in the scope at the stack top, which is this method's frame.
object evaluated=Microsoft.JScript.Eval.JScriptEvaluate(toEval,v);
// Reads back every slot the evaluated code may have assigned, so its changes carry on into the
// next pass.
edvJSData=(EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
locals=OwnLocals(v);
line=(int)Microsoft.JScript.Convert.Coerce2(locals[0],System.TypeCode.Int32,false);
localValues=locals[1];
thisObject=locals[2];
toEval=Microsoft.JScript.Convert.ToString(locals[3],true);
msg=locals[4];
__rtrn__=locals[5];
edvJSData=(EDV.EDVServer.EDVJSData)locals[6];
// The result is assigned last, so it replaces any localValues the eval assigned and is what the
// next Pause call shows.
localValues=evaluated;}
catch(System.Exception e){
// Turns the .NET exception into the JScript value a catch clause would see, then shows its text in
// place of the locals.
msg=Microsoft.JScript.Try.JScriptExceptionValue(e,v);
localValues=string.Concat("Error : ",Microsoft.JScript.Convert.ToString(msg,true));}}
// After the loop ends, the final values are written back once more to the parent slot and the own
// frame.
ParentLocals(v)[2]=edvJSData;
object[] frame=OwnLocals(v);
frame[0]=line;
frame[1]=localValues;
frame[2]=thisObject;
frame[3]=toEval;
frame[4]=msg;
frame[5]=__rtrn__;
frame[6]=edvJSData;}
    }
}
