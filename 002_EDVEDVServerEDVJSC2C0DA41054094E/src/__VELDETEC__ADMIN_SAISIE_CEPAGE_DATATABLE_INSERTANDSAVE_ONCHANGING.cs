/*
 * Runs a script for a variable: when INSERTANDSAVE is changing and its value is truthy, it saves
 * the current ROW.ID, sets INSERT and OPEN to true, writes the saved ID back into ROW.ID and then
 * sets SEARCH to true. ValueFromScript carries out the script text kept in _edvjsc_source: it
 * pushes a JScript stack frame, declares helper script functions such as edvar, and runs each step
 * through late-bound property reads and writes. The helpers are static methods that take edvClient
 * and edvJSData from slots 0 and 2 of the enclosing frame's local array. For that reason
 * ValueFromScript copies its locals into that array before every helper call and reads them back
 * afterwards. The constructor links the wrapped variable to its script object.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Serializable script object that extends JSCVariable; the inherited me member holds the
    /// variable this script belongs to, and ValueFromScript is the override that carries out the
    /// script's steps.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text for this object, assigned once by the static constructor; ValueFromScript
        /// does not read it, because its steps are written out below in C#, so a change to the
        /// behaviour has to be made in both places to keep them in agreement.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016656003E+21;
        
        /// <summary>
        /// Set once by the static constructor to a fixed value and not changed anywhere in this
        /// class.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the type is first used, so both static fields hold their values before
        /// any instance runs ValueFromScript.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING() {
            // The guard uses &&, so Value is read only when Changing is truthy; inside, lKey
            // captures ROW.ID before INSERT and OPEN are set and is written back after them, just
            // before SEARCH is set.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.INSERTANDSAVE\").Va" +
                "lue)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value;\r\n\t" +
                "edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.AD" +
                "MIN.SAISIE.CEPAGE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DAT" +
                "ATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.SEARCH\").Value " +
                "= true;\r\n}\r\n";
            _edvjsc_line = 32670;
        }
        
        /// <summary>
        /// Does no work; the constructor calls it first so any member setup has one fixed place to
        /// go.
        /// </summary>
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Binds this script object to variable v; the edvClient argument is accepted but not kept,
        /// since each run gets its client through ValueFromScript instead.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeMembers();
            // me is assigned before the null check, so for a null v the object ends with me null
            // and no back-link on any variable.
            this.me = v;
            if ((v == null)) {
                return;
            }
            // Back-link from the variable to this object, set only when v is non-null, so the
            // variable can reach its script object later.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// HasStackFrame marks this method as one that pushes its own JScript frame, which the
        /// nested helper functions then find as the parent of their scope.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame with 16 named slots, numbered 0 to 15; the order is a contract: the
            // helpers read edvClient from slot 0 and edvJSData from slot 2, and every numbered
            // array below writes and reads the same indices, so reordering or inserting fields
            // here breaks both the helpers and the copy steps.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // Plain C# copies of the frame slots; these are the working values between calls,
            // while the frame array is the shared copy that the helpers read and write.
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
            // Slot 14; lKey starts null and takes the ROW.ID text only inside the inner branch of
            // the guard.
            string lKey = null;
            // Slot 15; no step assigns it except the read-backs of that slot, which only this
            // method writes and only with this same value, so the method returns null on both
            // branches of the guard.
            object return_value = null;
            // The try/finally pops the frame pushed above even when a helper or a late-bound
            // property access throws, keeping the engine's scope stack balanced for later scripts.
            try {
                // Declares edvcodelinked, tied to the static EdvCodeLinked; its local list places
                // edvClient and edvJSData after the parameters and return value, and the embedded
                // text is the script source that EdvCodeLinked follows.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                        "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                        "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvar, the lookup every step of the script goes through: with a sender
                // it uses the sender's indexer, otherwise edvServer.edvar with this run's client
                // and data.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                        "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                        "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvarlinked, a two-step lookup in which one variable's value names the
                // variable to return.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                        "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                        "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvarvalue, which returns the looked-up variable's Value rather than
                // the variable itself.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                        "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvarvalueserialized, which returns ValueSerialized unless that value
                // is an array, in which case it returns null.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
                        "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                        "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                        "\t\t\t\t\treturn null;\r\n" +
                        "\t\t\t\treturn value;\r\n" +
                        "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvarname, which returns only the Name of the variable found by the
                // same two routes as edvar.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                        "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                        "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvnew; its local list holds edvClient but not edvJSData, because
                // EdvNew needs only the client.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
                        "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                        "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                        "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvcode, which runs code for pvar with either this run's EDVJSData or a
                // new one built from args.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
                        "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                        "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvDebugPause; its first flag is true here and false for every other
                // helper, matching the HasStackFrame attribute on EdvDebugPause, because the eval
                // inside it needs its locals saved in a frame of its own.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:440", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                        "\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJ" +
                        "SData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues" +
                        " = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r" +
                        "\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // One LateBinding per property access in the script; each gets its target object
                // just before use and then reads through GetNonMissingValue or writes through
                // SetValue, so rowIdValue and restoredRowIdValue bind the same ROW.ID Value, one
                // to read it and one to write it.
                Microsoft.JScript.LateBinding insertAndSaveChanging = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding insertAndSaveValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding insertValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding searchValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding restoredRowIdValue = new Microsoft.JScript.LateBinding("Value");
                // Under JScript equality a null edvClient equals DBNull.Value, which stands for
                // JScript null, so session becomes null instead of throwing; otherwise it is the
                // client's jsObject.
                session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject);
                // Same rule for edvJSData: a null value gives a null arguments object, otherwise
                // its Arguments.
                arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments);
                // Publishes every local into the frame before calling edvar, because the helper
                // reads edvClient and edvJSData from this array rather than from the C# variables.
                object[] _localVars19 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                _localVars19[0] = edvClient;
                _localVars19[1] = edvSender;
                _localVars19[2] = edvJSData;
                _localVars19[3] = edvcodelinked;
                _localVars19[4] = edvar;
                _localVars19[5] = edvarlinked;
                _localVars19[6] = edvarvalue;
                _localVars19[7] = edvarvalueserialized;
                _localVars19[8] = edvarname;
                _localVars19[9] = edvnew;
                _localVars19[10] = edvcode;
                _localVars19[11] = edvDebugPause;
                _localVars19[12] = session;
                _localVars19[13] = arguments;
                _localVars19[14] = lKey;
                _localVars19[15] = return_value;
                // Script call edvar(name): the current frame's default this object is passed as
                // this, and the result is the variable whose Changing flag is tested next.
                object insertAndSaveChangingTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.INSERTANDSAVE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reads the locals back after the call, since the helpers write edvClient and
                // edvJSData into the enclosing slots and the C# copies must follow the frame.
                object[] _localVars20 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(_localVars20[0]));
                edvSender = ((EDV.EDVServer.Variable)(_localVars20[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_localVars20[2]));
                session = _localVars20[12];
                arguments = _localVars20[13];
                // Explicit string conversion of slot 14 keeps lKey a string, matching its String
                // type in the script.
                lKey = Microsoft.JScript.Convert.ToString(_localVars20[14], true);
                return_value = _localVars20[15];
                // Binds the Changing lookup to the variable object that edvar returned.
                insertAndSaveChanging.obj = Microsoft.JScript.Convert.ToObject(insertAndSaveChangingTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // JScript truthiness: false, 0, null or undefined give false and skip the whole
                // body; only a truthy Changing goes on to test Value.
                if (Microsoft.JScript.Convert.ToBoolean(insertAndSaveChanging.GetNonMissingValue(), true)) {
                    // The publish step is repeated before each helper call, so the frame holds the
                    // current values at every call; dropping one would let a helper read slots
                    // left over from an earlier step.
                    object[] _localVars27 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                    _localVars27[0] = edvClient;
                    _localVars27[1] = edvSender;
                    _localVars27[2] = edvJSData;
                    _localVars27[3] = edvcodelinked;
                    _localVars27[4] = edvar;
                    _localVars27[5] = edvarlinked;
                    _localVars27[6] = edvarvalue;
                    _localVars27[7] = edvarvalueserialized;
                    _localVars27[8] = edvarname;
                    _localVars27[9] = edvnew;
                    _localVars27[10] = edvcode;
                    _localVars27[11] = edvDebugPause;
                    _localVars27[12] = session;
                    _localVars27[13] = arguments;
                    _localVars27[14] = lKey;
                    _localVars27[15] = return_value;
                    // Looks INSERTANDSAVE up a second time instead of reusing the first result,
                    // because the script calls edvar twice; this runs only after Changing tested
                    // truthy.
                    object insertAndSaveValueTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.INSERTANDSAVE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    object[] _localVars28 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(_localVars28[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_localVars28[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_localVars28[2]));
                    session = _localVars28[12];
                    arguments = _localVars28[13];
                    lKey = Microsoft.JScript.Convert.ToString(_localVars28[14], true);
                    return_value = _localVars28[15];
                    // Binds the Value lookup to the second lookup's result.
                    insertAndSaveValue.obj = Microsoft.JScript.Convert.ToObject(insertAndSaveValueTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Inner half of the &&: for example, Changing true with Value false leaves
                    // every other variable untouched, while Changing true with Value true runs the
                    // five steps below.
                    if (Microsoft.JScript.Convert.ToBoolean(insertAndSaveValue.GetNonMissingValue(), true)) {
                        object[] _localVars32 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                        _localVars32[0] = edvClient;
                        _localVars32[1] = edvSender;
                        _localVars32[2] = edvJSData;
                        _localVars32[3] = edvcodelinked;
                        _localVars32[4] = edvar;
                        _localVars32[5] = edvarlinked;
                        _localVars32[6] = edvarvalue;
                        _localVars32[7] = edvarvalueserialized;
                        _localVars32[8] = edvarname;
                        _localVars32[9] = edvnew;
                        _localVars32[10] = edvcode;
                        _localVars32[11] = edvDebugPause;
                        _localVars32[12] = session;
                        _localVars32[13] = arguments;
                        _localVars32[14] = lKey;
                        _localVars32[15] = return_value;
                        // Reads ROW.ID before anything else in this branch is assigned, so lKey
                        // holds the key as it was when the branch began.
                        object rowIdValueTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] _localVars33 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(_localVars33[0]));
                        edvSender = ((EDV.EDVServer.Variable)(_localVars33[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(_localVars33[2]));
                        session = _localVars33[12];
                        arguments = _localVars33[13];
                        lKey = Microsoft.JScript.Convert.ToString(_localVars33[14], true);
                        return_value = _localVars33[15];
                        rowIdValue.obj = Microsoft.JScript.Convert.ToObject(rowIdValueTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // The row key is converted to a string, so a numeric ID such as 42 is kept
                        // as the text "42" and written back in that form later.
                        lKey = Microsoft.JScript.Convert.ToString(rowIdValue.GetNonMissingValue(), true);
                        // This publish carries the new lKey into slot 14, so the frame agrees with
                        // the key just read before the next helper runs.
                        object[] _localVars37 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                        _localVars37[0] = edvClient;
                        _localVars37[1] = edvSender;
                        _localVars37[2] = edvJSData;
                        _localVars37[3] = edvcodelinked;
                        _localVars37[4] = edvar;
                        _localVars37[5] = edvarlinked;
                        _localVars37[6] = edvarvalue;
                        _localVars37[7] = edvarvalueserialized;
                        _localVars37[8] = edvarname;
                        _localVars37[9] = edvnew;
                        _localVars37[10] = edvcode;
                        _localVars37[11] = edvDebugPause;
                        _localVars37[12] = session;
                        _localVars37[13] = arguments;
                        _localVars37[14] = lKey;
                        _localVars37[15] = return_value;
                        // Looks up the INSERT variable for the first assignment.
                        object insertValueTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.INSERT"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] _localVars38 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(_localVars38[0]));
                        edvSender = ((EDV.EDVServer.Variable)(_localVars38[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(_localVars38[2]));
                        session = _localVars38[12];
                        arguments = _localVars38[13];
                        lKey = Microsoft.JScript.Convert.ToString(_localVars38[14], true);
                        return_value = _localVars38[15];
                        insertValue.obj = Microsoft.JScript.Convert.ToObject(insertValueTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Sets INSERT to the boolean true through the Value setter of the
                        // looked-up variable.
                        insertValue.SetValue(true);
                        object[] _localVars45 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                        _localVars45[0] = edvClient;
                        _localVars45[1] = edvSender;
                        _localVars45[2] = edvJSData;
                        _localVars45[3] = edvcodelinked;
                        _localVars45[4] = edvar;
                        _localVars45[5] = edvarlinked;
                        _localVars45[6] = edvarvalue;
                        _localVars45[7] = edvarvalueserialized;
                        _localVars45[8] = edvarname;
                        _localVars45[9] = edvnew;
                        _localVars45[10] = edvcode;
                        _localVars45[11] = edvDebugPause;
                        _localVars45[12] = session;
                        _localVars45[13] = arguments;
                        _localVars45[14] = lKey;
                        _localVars45[15] = return_value;
                        // Looks up the OPEN variable; it is set after INSERT, in the order the
                        // script gives.
                        object openValueTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] _localVars46 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(_localVars46[0]));
                        edvSender = ((EDV.EDVServer.Variable)(_localVars46[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(_localVars46[2]));
                        session = _localVars46[12];
                        arguments = _localVars46[13];
                        lKey = Microsoft.JScript.Convert.ToString(_localVars46[14], true);
                        return_value = _localVars46[15];
                        openValue.obj = Microsoft.JScript.Convert.ToObject(openValueTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Sets OPEN to true.
                        openValue.SetValue(true);
                        object[] _localVars50 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                        _localVars50[0] = edvClient;
                        _localVars50[1] = edvSender;
                        _localVars50[2] = edvJSData;
                        _localVars50[3] = edvcodelinked;
                        _localVars50[4] = edvar;
                        _localVars50[5] = edvarlinked;
                        _localVars50[6] = edvarvalue;
                        _localVars50[7] = edvarvalueserialized;
                        _localVars50[8] = edvarname;
                        _localVars50[9] = edvnew;
                        _localVars50[10] = edvcode;
                        _localVars50[11] = edvDebugPause;
                        _localVars50[12] = session;
                        _localVars50[13] = arguments;
                        _localVars50[14] = lKey;
                        _localVars50[15] = return_value;
                        // Looks ROW.ID up again, this time to write it: the write comes after
                        // INSERT and OPEN are set, so ROW.ID ends with the key captured at the
                        // start of the branch whatever those two assignments left there, and it
                        // comes before SEARCH is set.
                        object restoredRowIdValueTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] _localVars51 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(_localVars51[0]));
                        edvSender = ((EDV.EDVServer.Variable)(_localVars51[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(_localVars51[2]));
                        session = _localVars51[12];
                        arguments = _localVars51[13];
                        lKey = Microsoft.JScript.Convert.ToString(_localVars51[14], true);
                        return_value = _localVars51[15];
                        restoredRowIdValue.obj = Microsoft.JScript.Convert.ToObject(restoredRowIdValueTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Writes back the string captured earlier, not whatever ROW.ID holds at
                        // this point.
                        restoredRowIdValue.SetValue(lKey);
                        object[] _localVars55 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                        _localVars55[0] = edvClient;
                        _localVars55[1] = edvSender;
                        _localVars55[2] = edvJSData;
                        _localVars55[3] = edvcodelinked;
                        _localVars55[4] = edvar;
                        _localVars55[5] = edvarlinked;
                        _localVars55[6] = edvarvalue;
                        _localVars55[7] = edvarvalueserialized;
                        _localVars55[8] = edvarname;
                        _localVars55[9] = edvnew;
                        _localVars55[10] = edvcode;
                        _localVars55[11] = edvDebugPause;
                        _localVars55[12] = session;
                        _localVars55[13] = arguments;
                        _localVars55[14] = lKey;
                        _localVars55[15] = return_value;
                        // Looks up SEARCH for the last step of the branch.
                        object searchValueTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.SEARCH"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] _localVars56 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                        edvClient = ((EDV.EDVServer.Client)(_localVars56[0]));
                        edvSender = ((EDV.EDVServer.Variable)(_localVars56[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(_localVars56[2]));
                        session = _localVars56[12];
                        arguments = _localVars56[13];
                        lKey = Microsoft.JScript.Convert.ToString(_localVars56[14], true);
                        return_value = _localVars56[15];
                        searchValue.obj = Microsoft.JScript.Convert.ToObject(searchValueTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // SEARCH is set last, once INSERT and OPEN are true and ROW.ID holds the
                        // saved key.
                        searchValue.SetValue(true);
                    }
                }
                // Final publish after both if blocks; it runs on every path, including when the
                // guard was false, so the frame holds the current values until it is popped.
                object[] _localVars58 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                _localVars58[0] = edvClient;
                _localVars58[1] = edvSender;
                _localVars58[2] = edvJSData;
                _localVars58[3] = edvcodelinked;
                _localVars58[4] = edvar;
                _localVars58[5] = edvarlinked;
                _localVars58[6] = edvarvalue;
                _localVars58[7] = edvarvalueserialized;
                _localVars58[8] = edvarname;
                _localVars58[9] = edvnew;
                _localVars58[10] = edvcode;
                _localVars58[11] = edvDebugPause;
                _localVars58[12] = session;
                _localVars58[13] = arguments;
                _localVars58[14] = lKey;
                _localVars58[15] = return_value;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            return return_value;
        }
        
        /// <summary>
        /// IsNested, HasThisObject and HasEngine make the runtime pass the this object and the
        /// engine as the first two arguments, ahead of the script parameters pvarlink and psubvar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Reads edvClient and edvJSData from slots 0 and 2 of the parent of the engine's top
            // scope; these indices must match the frame layout declared in ValueFromScript.
            Microsoft.JScript.ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields1 = ((Microsoft.JScript.StackFrame)(enclosingScope1)).localVars;
            object return_value1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(enclosingVarFields1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(enclosingVarFields1[2]));
            Microsoft.JScript.ScriptObject enclosingScope3 = enclosingScope1.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Takes the Value of the variable named pvarlink and calls ToString on it late bound;
            // for example, a value of "A.B" with psubvar ".C" makes edvcode run on "A.B.C".
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return_value1 = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes edvClient and edvJSData back into the same enclosing slots, so the caller
            // reading its frame afterwards gets them unchanged.
            Microsoft.JScript.ScriptObject enclosingScope5 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields5 = ((Microsoft.JScript.StackFrame)(enclosingScope5)).localVars;
            enclosingVarFields5[0] = edvClient;
            enclosingVarFields5[2] = edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope7 = enclosingScope5.GetParent();
            return return_value1;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            // Same slot lookup as the other helpers: slot 0 gives the client and slot 2 the script
            // data.
            Microsoft.JScript.ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields1 = ((Microsoft.JScript.StackFrame)(enclosingScope1)).localVars;
            EDV.EDVInterfaces.IVariable return_value1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(enclosingVarFields1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(enclosingVarFields1[2]));
            Microsoft.JScript.ScriptObject enclosingScope3 = enclosingScope1.GetParent();
            // A non-null sender is resolved through its own indexer, and the server lookup with
            // edvClient and edvJSData is skipped.
            if ((edvSender != null)) {
                return_value1 = edvSender[varName];
            }
            else {
                return_value1 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject enclosingScope5 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields5 = ((Microsoft.JScript.StackFrame)(enclosingScope5)).localVars;
            // The client and data are written back on both branches, keeping the caller's
            // read-back consistent.
            enclosingVarFields5[0] = edvClient;
            enclosingVarFields5[2] = edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope7 = enclosingScope5.GetParent();
            return return_value1;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            // Uses the enclosing frame's slots 0 and 2 for both lookups below.
            Microsoft.JScript.ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields1 = ((Microsoft.JScript.StackFrame)(enclosingScope1)).localVars;
            EDV.EDVInterfaces.IVariable return_value1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(enclosingVarFields1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(enclosingVarFields1[2]));
            Microsoft.JScript.ScriptObject enclosingScope3 = enclosingScope1.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Two lookups: the first variable's value, converted to a string, becomes the name of
            // the second; for example, if LINK holds "X.Y", the result is the variable X.Y.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return_value1 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject enclosingScope5 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields5 = ((Microsoft.JScript.StackFrame)(enclosingScope5)).localVars;
            enclosingVarFields5[0] = edvClient;
            enclosingVarFields5[2] = edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope7 = enclosingScope5.GetParent();
            return return_value1;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            // Reads client and data from the enclosing slots 0 and 2.
            Microsoft.JScript.ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields1 = ((Microsoft.JScript.StackFrame)(enclosingScope1)).localVars;
            object return_value1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(enclosingVarFields1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(enclosingVarFields1[2]));
            Microsoft.JScript.ScriptObject enclosingScope3 = enclosingScope1.GetParent();
            // Returns the Value of the looked-up variable itself, not the variable.
            return_value1 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject enclosingScope5 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields5 = ((Microsoft.JScript.StackFrame)(enclosingScope5)).localVars;
            enclosingVarFields5[0] = edvClient;
            enclosingVarFields5[2] = edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope7 = enclosingScope5.GetParent();
            return return_value1;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            // Reads client and data from the enclosing slots 0 and 2.
            Microsoft.JScript.ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields1 = ((Microsoft.JScript.StackFrame)(enclosingScope1)).localVars;
            object value;
            object return_value1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(enclosingVarFields1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(enclosingVarFields1[2]));
            Microsoft.JScript.ScriptObject enclosingScope3 = enclosingScope1.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // ValueSerialized is read once and then tested with a late-bound GetType().IsArray.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // An array result becomes DBNull.Value, which JScript treats as null; any other value,
            // such as a string, is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                return_value1 = System.DBNull.Value;
            }
            else {
                return_value1 = value;
            }
            Microsoft.JScript.ScriptObject enclosingScope5 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields5 = ((Microsoft.JScript.StackFrame)(enclosingScope5)).localVars;
            enclosingVarFields5[0] = edvClient;
            enclosingVarFields5[2] = edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope7 = enclosingScope5.GetParent();
            return return_value1;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            // Reads client and data from the enclosing slots 0 and 2.
            Microsoft.JScript.ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields1 = ((Microsoft.JScript.StackFrame)(enclosingScope1)).localVars;
            string return_value1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(enclosingVarFields1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(enclosingVarFields1[2]));
            Microsoft.JScript.ScriptObject enclosingScope3 = enclosingScope1.GetParent();
            // Returns only Name; with a sender the name comes from the sender's indexer entry,
            // otherwise from the server lookup.
            if ((edvSender != null)) {
                return_value1 = edvSender[varName].Name;
            }
            else {
                return_value1 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject enclosingScope5 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields5 = ((Microsoft.JScript.StackFrame)(enclosingScope5)).localVars;
            enclosingVarFields5[0] = edvClient;
            enclosingVarFields5[2] = edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope7 = enclosingScope5.GetParent();
            return return_value1;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            // Only edvClient in slot 0 is read here and written back below; this helper does not
            // need edvJSData.
            Microsoft.JScript.ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(enclosingScope1)).localVars[0]));
            Microsoft.JScript.ScriptObject enclosingScope3 = enclosingScope1.GetParent();
            // Without newName the variable built by Variable.FromModel is returned directly; with
            // a name it is passed to edvClient.Clone under that name, and Clone's result is
            // returned.
            if ((newName == null)) {
                return_value1 = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value1 = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject enclosingScope5 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(enclosingScope5)).localVars[0] = edvClient;
            Microsoft.JScript.ScriptObject enclosingScope7 = enclosingScope5.GetParent();
            return return_value1;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Reads client and data from the enclosing slots 0 and 2.
            Microsoft.JScript.ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields1 = ((Microsoft.JScript.StackFrame)(enclosingScope1)).localVars;
            object return_value1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(enclosingVarFields1[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(enclosingVarFields1[2]));
            Microsoft.JScript.ScriptObject enclosingScope3 = enclosingScope1.GetParent();
            // A non-null args is wrapped in a new EDVJSData, so the called code gets those
            // arguments; null args reuse the caller's edvJSData.
            return_value1 = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject enclosingScope5 = v.ScriptObjectStackTop().GetParent();
            object[] enclosingVarFields5 = ((Microsoft.JScript.StackFrame)(enclosingScope5)).localVars;
            enclosingVarFields5[0] = edvClient;
            enclosingVarFields5[2] = edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope7 = enclosingScope5.GetParent();
            return return_value1;
        }
        
        /// <summary>
        /// HasStackFrame gives this function a frame of its own, so the engine's top scope is that
        /// frame and its parent is the enclosing one; hence edvJSData comes from the parent's slot
        /// 2 while its own locals go to the top frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            string toEval;
            object msg = null;
            object return_value = null;
            Microsoft.JScript.ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            // Only edvJSData is taken from the enclosing frame; its edvDebugId is what gets passed
            // to EDVDebug.Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope1)).localVars[2]));
            Microsoft.JScript.ScriptObject enclosingScope3 = enclosingScope1.GetParent();
            // Keeps asking EDVDebug.Pause for text to evaluate and stops when it returns null; the
            // id is 0 when edvJSData is null under JScript equality, a null or undefined
            // thisObject is replaced by this function's own this, and each round passes the
            // previous result as localValues.
            while (((toEval = toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null)) {
                try {
                    // Writes edvJSData back into the enclosing slot 2 before eval, so evaluated
                    // text that uses edvJSData sees the current value.
                    Microsoft.JScript.ScriptObject enclosingScope5 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(enclosingScope5)).localVars[2] = edvJSData;
                    Microsoft.JScript.ScriptObject enclosingScope7 = enclosingScope5.GetParent();
                    // Copies the seven locals into this function's frame, in the slot order of its
                    // declared local list, so evaluated text can read them by name.
                    object[] _localVars2 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    _localVars2[0] = line;
                    _localVars2[1] = localValues;
                    _localVars2[2] = thisObject;
                    _localVars2[3] = toEval;
                    _localVars2[4] = msg;
                    _localVars2[5] = return_value;
                    _localVars2[6] = edvJSData;
                    // Evaluates the text in the engine's current scope; an exception goes to the
                    // catch below and the loop continues instead of ending.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads edvJSData and then every local back, since the evaluated text may have
                    // assigned any of them.
                    Microsoft.JScript.ScriptObject enclosingScope9 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope9)).localVars[2]));
                    Microsoft.JScript.ScriptObject enclosingScope11 = enclosingScope9.GetParent();
                    object[] _localVars30 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // line is coerced back to Int32, because its slot may hold any value after
                    // eval.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(_localVars30[0], System.TypeCode.Int32, false)));
                    localValues = _localVars30[1];
                    thisObject = _localVars30[2];
                    toEval = Microsoft.JScript.Convert.ToString(_localVars30[3], true);
                    msg = _localVars30[4];
                    return_value = _localVars30[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_localVars30[6]));
                    // The eval result replaces localValues last, overriding anything eval assigned
                    // to localValues itself, and is handed to the next Pause call.
                    localValues = evalResult;
                }
                catch (System.Exception eval_x_ex) {
                    // On failure localValues becomes "Error : " followed by the exception value as
                    // a string, so the next Pause call receives the error text and the loop keeps
                    // going.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(eval_x_ex, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, edvJSData goes back to the enclosing slot 2 and all locals go
            // back to this function's frame one last time.
            Microsoft.JScript.ScriptObject enclosingScope13 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(enclosingScope13)).localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope15 = enclosingScope13.GetParent();
            object[] _localVars40 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            _localVars40[0] = line;
            _localVars40[1] = localValues;
            _localVars40[2] = thisObject;
            _localVars40[3] = toEval;
            _localVars40[4] = msg;
            _localVars40[5] = return_value;
            _localVars40[6] = edvJSData;
        }
    }
}
