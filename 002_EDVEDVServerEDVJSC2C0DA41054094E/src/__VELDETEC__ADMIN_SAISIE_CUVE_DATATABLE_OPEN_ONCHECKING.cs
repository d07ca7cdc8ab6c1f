/*
 * Runs one server-side script for a variable: when the ".ADMIN.SAISIE.CUVE.DATATABLE.OPEN"
 * variable reports Changing, the Value of DATATABLE.ROW.ID is copied into the Value of
 * DATATABLE.SEARCH.ID. The constructor attaches the instance to its variable as jscObject.
 * ValueFromScript carries out the script by pushing a JScript stack frame, building the edv*
 * helper functions as script functions and calling edvar through late binding. The static helpers
 * behind those functions read the client from slot 0 of the frame beneath the engine's stack top
 * and, except EdvNew, the JS data from slot 2, then write those slots back before returning. So
 * ValueFromScript copies its locals into the frame before each call, reads them back afterwards,
 * and pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING : JSCVariable {
        /// <summary>
        /// Holds the script text this class carries out; it is set by the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016658013E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the type is first used and only assigns the source text and the line
        /// field.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING() {
            // The script in this string is the logic ValueFromScript performs: read Changing on
            // the OPEN variable and, when it is true, assign ROW.ID's Value to SEARCH.ID's Value.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID\").Value;\r\n}\r\n";
            _edvjsc_line = 25650;
        }
        
        /// <summary>
        /// Called first by the constructor; its body is empty, so it adds nothing to construction.
        /// </summary>
        private void InitializeScript() {
        }
        
        /// <summary>
        /// Registers this instance as the given variable's jscObject unless the variable is
        /// missing.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING(@EDV.EDVServer.Variable variable, @EDV.EDVServer.Client edvClient) {
            this.InitializeScript();
            // JScript equality with DBNull.Value serves as the null test here; when the variable
            // is missing, the constructor returns early and nothing is registered.
            if (Microsoft.JScript.Equality.JScriptEquals((me = variable), System.DBNull.Value)) {
                return;
            }
            // After this line the variable holds a reference to this instance, typed as the
            // JSCVariable base.
            me.jscObject = ((@EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Carries out the script for the given client, sender and JS data. The 15 JSLocalField
        /// entries name the slots of the pushed frame, and their positions are a contract with the
        /// static helpers below, which read the client from slot 0 and the JS data from slot 2.
        /// Reordering this list would make them read the wrong values. The frame is popped in the
        /// finally block even when a call throws.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // PushStackFrameForMethod makes the new frame the top of the engine's script-object
            // stack, so every ScriptObjectStackTop() in this method refers to it.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(@EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(@EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(@EDV.EDVServer.EDVJSData).TypeHandle, 2),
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
            // One C# local per frame slot from 3 to 14. The locals are the working copies, while
            // the frame's localVars array is what the nested script functions see.
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            object session;
            object arguments;
            // Starts as null and is later reloaded only from frame slot 14, so the method returns
            // whatever that slot holds after the last reload.
            object return_value = default(object);
            // Everything after the push sits inside try so that the matching PopScriptObject in
            // finally runs and the engine's stack stays balanced.
            try {
                // Builds the edvcodelinked script function backed by the static EdvCodeLinked. The
                // string is its JScript source. edvClient and edvJSData follow its parameters in
                // the field list because the body uses them, and EdvCodeLinked takes them from the
                // caller's frame.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(@EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(@EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServ" +
                        "er.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psub" +
                        "var, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvar, backed by EdvVar. It is the only helper this method calls: with a
                // sender it indexes the sender by name, otherwise it asks edvServer.edvar with the
                // client and JS data.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(@EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(@EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(@EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(@EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t" +
                        "\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServe" +
                        "r.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvarlinked, backed by EdvVarLinked. It reads a variable whose value is
                // itself a variable name, then looks up that second variable.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(@EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(@EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(@EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvarvalue, backed by EdvVarValue, which returns only the Value of the
                // named variable.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(@EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(@EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edv" +
                        "Client, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvarvalueserialized, backed by EdvVarValueSerialized, which returns
                // ValueSerialized unless that value is an array.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(@EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(@EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.ed" +
                        "var(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType()" +
                        ".IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvarname, backed by EdvVarName. It finds the variable the same way edvar
                // does and returns its Name.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(@EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(@EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(@EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tret" +
                        "urn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvnew, backed by EdvNew. Only edvClient is listed as an outer value, so
                // EdvNew reads and writes only frame slot 0.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(@EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(@EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == unde" +
                        "fined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Varia" +
                        "ble.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds edvcode, backed by EdvCode, which runs code through edvServer.edvcode and
                // builds a fresh EDVJSData from args when args are passed.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(@EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(@EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Builds the debug pause function. According to its source, it repeatedly asks
                // EDVDebug.Pause for an expression, using debug id 0 when there is no JS data. It
                // evaluates each expression with eval and feeds the result, or an "Error : " text,
                // back as localValues. The loop ends when Pause returns null.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "ValueFromScript.edvDebugPause:3688", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:348", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(@EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // A late binding holds a member name and receives its target object later through
                // obj. Changing is read on the OPEN variable, Value is written on SEARCH.ID, and
                // Value is read on ROW.ID.
                Microsoft.JScript.LateBinding changing;
                Microsoft.JScript.LateBinding searchIdValue;
                Microsoft.JScript.LateBinding rowIdValue;
                object edvarResult;
                changing = new Microsoft.JScript.LateBinding("Changing");
                searchIdValue = new Microsoft.JScript.LateBinding("Value");
                rowIdValue = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when no client is present, using the
                // same JScript null test as the constructor.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
                // arguments likewise comes from edvJSData.Arguments, or is null without JS data.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
                // Before the first call, every slot of the frame is filled from the locals, so the
                // helpers find the client in slot 0 and the JS data in slot 2.
                object[] lb;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[12] = session;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments;
                ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars[14] = return_value;
                // Calls the edvar script function with a name only and no sender, so EdvVar takes
                // the edvServer.edvar branch.
                edvarResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The call may have written to the frame (EdvVar writes slots 0 and 2), so the
                // locals for slots 0–2 and 12–14 are reloaded. Slots 3–11 hold the helper
                // functions and are not read back.
                lb = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((@EDV.EDVServer.Client)(lb[0]));
                edvSender = ((@EDV.EDVServer.Variable)(lb[1]));
                edvJSData = ((@EDV.EDVServer.EDVJSData)(lb[2]));
                session = lb[12];
                arguments = lb[13];
                return_value = lb[14];
                // Converts the returned variable to a JScript object and makes it the target for
                // reading Changing.
                changing.obj = Microsoft.JScript.Convert.ToObject(edvarResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // JScript truthiness decides the branch. For example, a Changing of false, 0, null
                // or "" skips the copy, while true runs it.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    // Each further call repeats the same pattern: write every local into the
                    // frame, call edvar, then reload slots 0–2 and 12–14.
                    lb = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    lb[0] = edvClient;
                    lb[1] = edvSender;
                    lb[2] = edvJSData;
                    lb[3] = edvcodelinked;
                    lb[4] = edvar;
                    lb[5] = edvarlinked;
                    lb[6] = edvarvalue;
                    lb[7] = edvarvalueserialized;
                    lb[8] = edvarname;
                    lb[9] = edvnew;
                    lb[10] = edvcode;
                    lb[11] = edvDebugPause;
                    lb[12] = session;
                    lb[13] = arguments;
                    lb[14] = return_value;
                    // SEARCH.ID is resolved before ROW.ID, which keeps JScript's order of
                    // evaluating the assignment target before the assigned value.
                    edvarResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SEARCH.ID"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    lb = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((@EDV.EDVServer.Client)(lb[0]));
                    edvSender = ((@EDV.EDVServer.Variable)(lb[1]));
                    edvJSData = ((@EDV.EDVServer.EDVJSData)(lb[2]));
                    session = lb[12];
                    arguments = lb[13];
                    return_value = lb[14];
                    // searchIdValue now targets the SEARCH.ID variable; its Value is never read
                    // here, only set at the end of the branch.
                    searchIdValue.obj = Microsoft.JScript.Convert.ToObject(edvarResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    lb = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    lb[0] = edvClient;
                    lb[1] = edvSender;
                    lb[2] = edvJSData;
                    lb[3] = edvcodelinked;
                    lb[4] = edvar;
                    lb[5] = edvarlinked;
                    lb[6] = edvarvalue;
                    lb[7] = edvarvalueserialized;
                    lb[8] = edvarname;
                    lb[9] = edvnew;
                    lb[10] = edvcode;
                    lb[11] = edvDebugPause;
                    lb[12] = session;
                    lb[13] = arguments;
                    lb[14] = return_value;
                    // Looks up ROW.ID, the source of the value to copy.
                    edvarResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    lb = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((@EDV.EDVServer.Client)(lb[0]));
                    edvSender = ((@EDV.EDVServer.Variable)(lb[1]));
                    edvJSData = ((@EDV.EDVServer.EDVJSData)(lb[2]));
                    session = lb[12];
                    arguments = lb[13];
                    return_value = lb[14];
                    rowIdValue.obj = Microsoft.JScript.Convert.ToObject(edvarResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Reads ROW.ID's Value and writes it into SEARCH.ID's Value. For example, if
                    // ROW.ID holds 42, SEARCH.ID's Value is 42 after this line.
                    searchIdValue.SetValue(rowIdValue.GetNonMissingValue());
                }
                // Whether or not the copy ran, the locals are written back to the frame once more
                // before it is popped.
                lb = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                lb[0] = edvClient;
                lb[1] = edvSender;
                lb[2] = edvJSData;
                lb[3] = edvcodelinked;
                lb[4] = edvar;
                lb[5] = edvarlinked;
                lb[6] = edvarvalue;
                lb[7] = edvarvalueserialized;
                lb[8] = edvarname;
                lb[9] = edvnew;
                lb[10] = edvcode;
                lb[11] = edvDebugPause;
                lb[12] = session;
                lb[13] = arguments;
                lb[14] = return_value;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns the value last read from slot 14. Nothing in this method stores anything
            // there except the initial null, so any other result would come from a call writing to
            // that slot.
            return return_value;
        }
        
        /// <summary>
        /// Reads the named link variable, turns its Value into a string with a late-bound ToString,
        /// appends psubvar and runs code under the combined name. For example, a link Value of
        /// "A.B" with psubvar ".C" runs edvServer.edvcode on "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // The frame beneath the top of the engine's script-object stack is taken as the
            // caller's frame. Its slots 0 and 2 supply the client and JS data, which is why
            // ValueFromScript fills the frame before each call.
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((@EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((@EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Convert.ToObject turns the Value into a JScript object so that ToString can be
            // invoked on it through the late binding.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(@EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            return_value = @EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
            // Slots 0 and 2 of that frame are written back with the values read at entry;
            // ValueFromScript reloads them after the call.
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Resolves a variable by name: through the sender's indexer when a sender is given,
        /// otherwise through edvServer.edvar with the caller's client and JS data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((@EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((@EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            // The doubled comparison reduces to edvSender != null; a null sender falls through to
            // the server lookup.
            if ((!(edvSender == null) 
                        == true)) {
                return_value = edvSender[varName];
            }
            else {
                // The client and JS data come from the caller's frame, not from parameters, so
                // they are whatever ValueFromScript stored in slots 0 and 2.
                return_value = @EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Performs two lookups: the first variable's Value, converted to a string, is the name of
        /// the second. For example, if LINK has Value "X.Y", the result is the variable named
        /// "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((@EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((@EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(@EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // Convert.ToString with JScript rules turns the ToString result into the name passed
            // to the second edvServer.edvar call.
            return_value = @EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns the Value of the named variable as an object, with no conversion.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((@EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((@EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            return_value = @EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Reads ValueSerialized and returns DBNull.Value when its runtime type is an array,
        /// otherwise the value itself. For example, a serialized byte array yields DBNull.Value,
        /// while a string is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            object value;
            object return_value;
            EDV.EDVServer.Client edvClient = ((@EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((@EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // The runtime type is read through late-bound GetType and IsArray calls on the value.
            value = @EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                return_value = System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Makes the same sender-or-server choice as EdvVar, but returns the Name of the variable
        /// found.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            string return_value;
            EDV.EDVServer.Client edvClient = ((@EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((@EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            // As in EdvVar, this condition is simply edvSender != null.
            if ((!(edvSender == null) 
                        == true)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = @EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Reads only the client, from slot 0. A null newName returns Variable.FromModel(source)
        /// directly; otherwise that variable is passed to the client's Clone together with newName.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((@EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(callerFrame)).localVars[0]));
            callerFrame.GetParent();
            if ((newName == null)) {
                return_value = @EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(@EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Only slot 0 is written back, matching the single slot read at entry.
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(returnFrame)).localVars[0] = edvClient;
            returnFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode for pvar with the caller's client. When args is not null, a new
        /// EDVJSData is built from it; otherwise the caller's JS data is passed on unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(callerFrame)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((@EDV.EDVServer.Client)(callerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((@EDV.EDVServer.EDVJSData)(callerLocals[2]));
            callerFrame.GetParent();
            return_value = @EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new @EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
            object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnFrame.GetParent();
            return return_value;
        }
    }
}
