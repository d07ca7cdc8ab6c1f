/*
 * Runs one short script tied to a server variable: when the SYSTEM.POSTE.CODESITE variable reports
 * Changing, its Value is copied into the ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.CODESITE
 * variable. ValueFromScript pushes a JScript stack frame of fifteen slots, creates script function
 * objects for the helpers (edvar, edvcode and the others), each backed by one of the static
 * methods below, and then performs the script's steps through late-bound property access. That
 * frame is the shared state: before each helper call ValueFromScript writes its locals into the
 * slots and reads them back afterwards, and the helpers take edvClient from slot 0 and edvJSData
 * from slot 2 of the parent scope and write them back before returning. The frame is popped in a
 * finally block, so it is removed even when a step throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Holds the script text this class carries out step by step; it is set once in the static
        /// constructor and nothing in this class reads it afterwards.
        /// </summary>
        public static object _edvjsc_source;
        /// <summary>
        /// Constant carried with the type; no code in this class reads it.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016686115e+21;
        /// <summary>
        /// Assigned in the static constructor and not read anywhere in this class.
        /// </summary>
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once, before the type is first used, and fills both static fields; the instance
        /// constructor and ValueFromScript do not depend on them.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING() {
            _edvjsc_source = ("if(edvar(\".{VELDETEC}.SYSTEM.POSTE.CODESITE\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.CODESITE\").Value = edvar(\".{VELDETEC}.SYSTEM.POSTE.CODESITE\").Value;\r\n}\r\n");
            _edvjsc_line = 30051;
        }
        /// <summary>
        /// Has an empty body, so the constructor's call to it has no effect; anything added here
        /// runs before the variable is bound.
        /// </summary>
        private void InitializeFields() {
        }
        /// <summary>
        /// Links this script object and the variable in both directions: v is stored in the
        /// inherited me field and v.jscObject is pointed back at this instance.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment to me happens inside the test, so me holds v even when the method
            // returns early; only the back-link from v.jscObject is skipped when v compares equal
            // to DBNull.Value under JScript loose equality.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }

        /// <summary>
        /// Executes the script once per call and returns whatever slot 14 of the frame holds at the
        /// end, which stays null unless a helper or evaluated code writes that slot. The
        /// HasStackFrame attribute goes with the PushStackFrameForMethod call below, and the
        /// helpers rely on finding this frame as the parent of the current scope.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDVServer.Client edvClient, EDVServer.Variable edvSender, EDVServer.EDVJSData edvJSData) {
            // Declares the frame's slots in a fixed order: 0 edvClient, 1 edvSender, 2 edvJSData,
            // 3 to 11 the nine helper functions, 12 session, 13 arguments, 14 the return value.
            // The save and restore blocks and every helper index these slots by number, so
            // changing the order or count means changing all of them together.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14) }, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // Starts as null; the script body never assigns it directly, it is only refreshed from
            // slot 14 after each helper call.
            object returnValue = null;
            // The finally block below pops the frame pushed above, keeping the engine's scope
            // stack balanced when a lookup or assignment throws.
            try {
                // Builds the script function edvcodelinked backed by EdvCodeLinked. It reads
                // variable pvarlink, turns its Value into a string, appends psubvar and runs
                // edvcode on the result; for a pvarlink whose Value is "A.B" and a psubvar of
                // ".C", code is run for "A.B.C". The trailing edvClient and edvJSData fields are
                // the outer locals it uses.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvar, the only helper the script body calls. With a sender variable it
                // indexes that variable by varName; without one it resolves the name through
                // EDVServer.edvServer.edvar using the client and data found in the frame.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarlinked: the Value of varLinkName is itself read as a variable name,
                // and that second variable is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarvalue, which resolves varName through the server and returns its
                // Value rather than the variable object.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarvalueserialized, which returns the variable's ValueSerialized unless
                // its runtime type is an array, in which case the caller gets null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarname, which returns the Name of the variable found either through
                // the sender or through the server, following the same choice as edvar.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvnew, which makes a variable from a model object and, when a new name
                // is supplied, clones it through the client under that name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvcode, which runs server code for pvar with the current data when args
                // is left out, or with a fresh EDVJSData built from args otherwise.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvDebugPause; the true flag gives it a frame of its own with the seven
                // slots listed, which EdvDebugPause fills and reads by index.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:402", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // One binding per property access in the script: Changing on the source variable,
                // Value on the target and Value on the source. They are separate objects because
                // each binding remembers the object it is attached to.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding targetValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding sourceValueBinding = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value.
                object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject;
                // arguments comes from edvJSData.Arguments, or is null when edvJSData compares
                // equal to DBNull.Value.
                object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments;
                // Both names refer to the same binding object, so the object stored through
                // changingHolder is the one changingReader reads from.
                Microsoft.JScript.LateBinding changingReader = changingBinding;
                Microsoft.JScript.LateBinding changingHolder = changingBinding;
                // Copies every local into the frame before calling edvar, so the helper reads the
                // current edvClient and edvJSData from slots 0 and 2.
                object[] savedLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                savedLocals[0] = edvClient;
                savedLocals[1] = edvSender;
                savedLocals[2] = edvJSData;
                savedLocals[3] = edvcodelinked;
                savedLocals[4] = edvar;
                savedLocals[5] = edvarlinked;
                savedLocals[6] = edvarvalue;
                savedLocals[7] = edvarvalueserialized;
                savedLocals[8] = edvarname;
                savedLocals[9] = edvnew;
                savedLocals[10] = edvcode;
                savedLocals[11] = edvDebugPause;
                savedLocals[12] = session;
                savedLocals[13] = arguments;
                savedLocals[14] = returnValue;
                // Passes only the variable name, leaving edvSender unset, so the lookup goes
                // through the server with the client and data saved above.
                object changingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYSTEM.POSTE.CODESITE" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reads the frame back after the call so changes a helper made to client, sender,
                // data, session, arguments or return value are picked up; slots 3 to 11 are not
                // read back.
                object[] restoredLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDVServer.Client)restoredLocals[0]);
                edvSender = ((EDVServer.Variable)restoredLocals[1]);
                edvJSData = ((EDVServer.EDVJSData)restoredLocals[2]);
                session = restoredLocals[12];
                arguments = restoredLocals[13];
                returnValue = restoredLocals[14];
                // Wraps the returned variable as a script object so the late-bound Changing read
                // can reach its property.
                changingHolder.obj = Microsoft.JScript.Convert.ToObject(changingVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Applies JScript truthiness to Changing: false, null, zero or an empty value skip
                // the copy, and any truthy value runs it.
                if (Microsoft.JScript.Convert.ToBoolean(changingReader.GetNonMissingValue(), true)) {
                    // Aliases of one binding: targetHolder receives the target variable and
                    // targetSetter later assigns its Value.
                    Microsoft.JScript.LateBinding targetSetter = targetValueBinding;
                    Microsoft.JScript.LateBinding targetHolder = targetValueBinding;
                    // Same save step as before the first lookup, so the second edvar call sees
                    // current locals.
                    object[] savedLocalsTarget = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    savedLocalsTarget[0] = edvClient;
                    savedLocalsTarget[1] = edvSender;
                    savedLocalsTarget[2] = edvJSData;
                    savedLocalsTarget[3] = edvcodelinked;
                    savedLocalsTarget[4] = edvar;
                    savedLocalsTarget[5] = edvarlinked;
                    savedLocalsTarget[6] = edvarvalue;
                    savedLocalsTarget[7] = edvarvalueserialized;
                    savedLocalsTarget[8] = edvarname;
                    savedLocalsTarget[9] = edvnew;
                    savedLocalsTarget[10] = edvcode;
                    savedLocalsTarget[11] = edvDebugPause;
                    savedLocalsTarget[12] = session;
                    savedLocalsTarget[13] = arguments;
                    savedLocalsTarget[14] = returnValue;
                    // Resolves the target variable first, ahead of the source, matching the
                    // left-to-right order of the assignment in the script.
                    object targetVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.CODESITE" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Restores locals after the call for the same reason as after the first
                    // lookup.
                    object[] restoredLocalsTarget = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDVServer.Client)restoredLocalsTarget[0]);
                    edvSender = ((EDVServer.Variable)restoredLocalsTarget[1]);
                    edvJSData = ((EDVServer.EDVJSData)restoredLocalsTarget[2]);
                    session = restoredLocalsTarget[12];
                    arguments = restoredLocalsTarget[13];
                    returnValue = restoredLocalsTarget[14];
                    // Attaches the target variable to the Value binding used for the assignment.
                    targetHolder.obj = Microsoft.JScript.Convert.ToObject(targetVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Aliases for the source Value binding: sourceHolder receives the variable and
                    // sourceReader reads its Value.
                    Microsoft.JScript.LateBinding sourceReader = sourceValueBinding;
                    Microsoft.JScript.LateBinding sourceHolder = sourceValueBinding;
                    // Saves locals again before the third edvar call.
                    object[] savedLocalsSource = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    savedLocalsSource[0] = edvClient;
                    savedLocalsSource[1] = edvSender;
                    savedLocalsSource[2] = edvJSData;
                    savedLocalsSource[3] = edvcodelinked;
                    savedLocalsSource[4] = edvar;
                    savedLocalsSource[5] = edvarlinked;
                    savedLocalsSource[6] = edvarvalue;
                    savedLocalsSource[7] = edvarvalueserialized;
                    savedLocalsSource[8] = edvarname;
                    savedLocalsSource[9] = edvnew;
                    savedLocalsSource[10] = edvcode;
                    savedLocalsSource[11] = edvDebugPause;
                    savedLocalsSource[12] = session;
                    savedLocalsSource[13] = arguments;
                    savedLocalsSource[14] = returnValue;
                    // The source is looked up again here rather than reusing the object obtained
                    // for the Changing test.
                    object sourceVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYSTEM.POSTE.CODESITE" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Restores locals changed during the source lookup.
                    object[] restoredLocalsSource = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDVServer.Client)restoredLocalsSource[0]);
                    edvSender = ((EDVServer.Variable)restoredLocalsSource[1]);
                    edvJSData = ((EDVServer.EDVJSData)restoredLocalsSource[2]);
                    session = restoredLocalsSource[12];
                    arguments = restoredLocalsSource[13];
                    returnValue = restoredLocalsSource[14];
                    // Attaches the freshly looked-up source variable to its Value binding.
                    sourceHolder.obj = Microsoft.JScript.Convert.ToObject(sourceVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Performs target.Value = source.Value; GetNonMissingValue reads the source
                    // Value before SetValue writes it to the target.
                    targetSetter.SetValue(sourceReader.GetNonMissingValue());
                }
                // Writes the final locals into the frame so it holds the latest values at the
                // moment it is popped.
                object[] finalLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                finalLocals[0] = edvClient;
                finalLocals[1] = edvSender;
                finalLocals[2] = edvJSData;
                finalLocals[3] = edvcodelinked;
                finalLocals[4] = edvar;
                finalLocals[5] = edvarlinked;
                finalLocals[6] = edvarvalue;
                finalLocals[7] = edvarvalueserialized;
                finalLocals[8] = edvarname;
                finalLocals[9] = edvnew;
                finalLocals[10] = edvcode;
                finalLocals[11] = edvDebugPause;
                finalLocals[12] = session;
                finalLocals[13] = arguments;
                finalLocals[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returned after the frame is popped; it is the value last restored from slot 14, or
            // null if the Changing test was false and no helper changed it.
            return returnValue;
        }

        /// <summary>
        /// Runs edvcodelinked. It takes edvClient and edvJSData from slots 0 and 2 of the parent
        /// frame, resolves pvarlink, converts its Value to a string through a late-bound ToString
        /// call, appends psubvar and passes that name to EDVServer.edvServer.edvcode. Before
        /// returning it writes both values back to the same slots.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the current scope is the frame pushed by ValueFromScript, whose slot
            // layout this method relies on.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Wraps the linked variable's Value so ToString can be called on it late-bound,
            // whatever its runtime type.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Converts the ToString result to a string and concatenates psubvar before running the
            // code under that combined name.
            returnValue = EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {  }, false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes client and data back so the parent frame holds the values this helper used.
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)parentScopeAfter).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentScopeAfter.GetParent();
            return returnValue;
        }
        /// <summary>
        /// Runs edvar with client and data from slots 0 and 2 of the parent frame. For edvar("X")
        /// the name is resolved through the server; for edvar("X", someVar) the result is
        /// someVar["X"].
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentScope.GetParent();
            // Loose JScript equality with null, so an absent sender also sends the lookup down the
            // server path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes client and data back to the parent frame before returning the variable.
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)parentScopeAfter).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentScopeAfter.GetParent();
            return returnValue;
        }
        /// <summary>
        /// Runs edvarlinked as two lookups: the first variable's Value is converted to a string and
        /// used as the name of the second. When LINK's Value is "P.Q", the variable P.Q is
        /// returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Wraps the first variable's Value so ToString can be called on it late-bound.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Resolves the second variable with the same client and data as the first lookup.
            returnValue = EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {  }, false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)parentScopeAfter).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentScopeAfter.GetParent();
            return returnValue;
        }
        /// <summary>
        /// Runs edvarvalue: resolves varName through the server with client and data from the
        /// parent frame and returns its Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentScope.GetParent();
            // Returns the Value object rather than the variable itself.
            returnValue = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)parentScopeAfter).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentScopeAfter.GetParent();
            return returnValue;
        }
        /// <summary>
        /// Runs edvarvalueserialized with client and data from the parent frame, checking the
        /// runtime type of ValueSerialized through late-bound GetType and IsArray calls.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentScope.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // Read once and reused for both the array test and the return value.
            var value = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayReader = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayHolder = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // Calls GetType on the value and attaches the resulting Type to the IsArray binding.
            isArrayHolder.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {  }, false, false, v), v);
            // An array value is replaced by DBNull.Value; every other value is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayReader.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)parentScopeAfter).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentScopeAfter.GetParent();
            return returnValue;
        }
        /// <summary>
        /// Runs edvarname: returns the Name of the variable found through the sender when one is
        /// given, otherwise through the server.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            string returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentScope.GetParent();
            // Same loose null test as in Edvar, so both helpers choose between sender and server
            // the same way.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)parentScopeAfter).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentScopeAfter.GetParent();
            return returnValue;
        }
        /// <summary>
        /// Runs edvnew. Only edvClient is taken from slot 0 of the parent frame, and only that slot
        /// is written back.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            parentScope.GetParent();
            // Without a new name the model variable from FromModel is returned as is; with one,
            // the client clones it under newName.
            if (newName == null) {
                returnValue = EDVServer.Variable.FromModel(source);
            }
            else {
                returnValue = edvClient.Clone(EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)parentScopeAfter).localVars;
            parentLocalsAfter[0] = edvClient;
            parentScopeAfter.GetParent();
            return returnValue;
        }
        /// <summary>
        /// Runs edvcode with client and data from the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentScope).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parentScope.GetParent();
            // A non-null args gets its own EDVJSData; otherwise the current edvJSData is passed on
            // unchanged.
            returnValue = EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)parentScopeAfter).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentScopeAfter.GetParent();
            return returnValue;
        }
        /// <summary>
        /// Runs edvDebugPause in a loop: EDVDebug.Pause receives the debug id, line, localValues
        /// and this object, and each non-null string it returns is evaluated in the engine. The
        /// result, or "Error : " plus the exception text, becomes localValues for the next Pause
        /// call; the loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = default(object);
            object returnValue = default(object);
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Takes edvJSData from slot 2 of the parent frame; this helper does not read
            // edvClient.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentScope).localVars[2]);
            parentScope.GetParent();
            // The debug id is 0 when edvJSData compares equal to DBNull.Value; when thisObject is
            // null or DBNull.Value the helper's own @this is passed instead.
            while ((toEval = EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before each evaluation the current data goes into the parent frame and all
                    // seven locals into this helper's frame, so evaluated code can read them.
                    Microsoft.JScript.ScriptObject parentScopeBefore = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)parentScopeBefore).localVars[2] = edvJSData;
                    parentScopeBefore.GetParent();
                    object[] ownLocalsBefore = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    ownLocalsBefore[0] = line;
                    ownLocalsBefore[1] = localValues;
                    ownLocalsBefore[2] = thisObject;
                    ownLocalsBefore[3] = toEval;
                    ownLocalsBefore[4] = msg;
                    ownLocalsBefore[5] = returnValue;
                    ownLocalsBefore[6] = edvJSData;
                    // Evaluates the string in the engine's current scope, where it can read and
                    // change both frames.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads edvJSData back from the parent frame in case the evaluated code
                    // changed it.
                    Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentScopeAfter).localVars[2]);
                    parentScopeAfter.GetParent();
                    // Reads back this helper's own locals, so changes the evaluated code made to
                    // line, thisObject or the other slots carry into the next Pause call.
                    object[] ownLocalsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = ((int)Microsoft.JScript.Convert.Coerce2(ownLocalsAfter[0], System.TypeCode.Int32, false));
                    localValues = ownLocalsAfter[1];
                    thisObject = ownLocalsAfter[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocalsAfter[3], true);
                    msg = ownLocalsAfter[4];
                    returnValue = ownLocalsAfter[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)ownLocalsAfter[6]);
                    // Applied after the read-back, so the evaluation's result replaces any
                    // localValues the evaluated code assigned itself.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A throwing evaluation does not end the loop; its message is sent to the next
                    // Pause call instead.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop the final data and locals are written back into both frames once
            // more.
            Microsoft.JScript.ScriptObject parentScopeFinal = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parentScopeFinal).localVars[2] = edvJSData;
            parentScopeFinal.GetParent();
            object[] ownLocalsFinal = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            ownLocalsFinal[0] = line;
            ownLocalsFinal[1] = localValues;
            ownLocalsFinal[2] = thisObject;
            ownLocalsFinal[3] = toEval;
            ownLocalsFinal[4] = msg;
            ownLocalsFinal[5] = returnValue;
            ownLocalsFinal[6] = edvJSData;
        }
    }
}
