/*
 * Runs one change handler for server variables: when the NEWROW variable is changing and its value
 * is truthy, it sets the row ID variable to "?" and the row DESIGNATION variable to "Nouveau", the
 * same steps as the script text kept in _edvjsc_source. The constructor attaches the instance to a
 * Variable through its jscObject field, and ValueFromScript then does the work inside a JScript
 * stack frame with fifteen named slots. ValueFromScript declares script functions (edvar, edvcode
 * and others) whose bodies are the static Edv* methods below. Each of those methods reads
 * edvClient from slot 0 and edvJSData from slot 2 of the enclosing frame and writes them back
 * before returning. For that reason ValueFromScript copies its C# locals into the frame before
 * every script call and reads them back afterwards, and it pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Serializable handler derived from JSCVariable; one instance serves the one Variable passed
    /// to its constructor, and the server reaches it through that variable's jscObject field.
    /// </summary>
    [@System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text that ValueFromScript mirrors step by step; ValueFromScript does not parse or
        /// run this string, so changing only the text leaves the handler's behaviour as it is.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW\").Value)\r\n" +
"{\r\n" +
"\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value = \"?\";\r\n" +
"\tedvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.DESIGNATION\").Value=\"Nouveau\";\r\n" +
"}\r\n" +
"";
        
        public const double _edvjsc_time = 1.8331867016658063E+21;
        
        public static int _edvjsc_line = 24791;
        
        /// <summary>
        /// Empty; the constructor calls it first, so any field setup placed here runs before me is
        /// assigned.
        /// </summary>
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Binds the handler to the variable v; the client argument is not used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeMembers();
            // me is assigned inside the test, so it holds v even when the method returns early;
            // the comparison is JScript loose equality against DBNull.Value, JScript's null, and
            // on a match the variable is left without this handler.
            if (Microsoft.JScript.Equality.JScriptEquals((this.me = v), global::System.DBNull.Value)) {
                return;
            }
            // Registers this instance on the variable so the server can later call ValueFromScript
            // through it.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Runs the handler's script body for one change event and returns the value of frame slot
        /// 14. Nothing in the body assigns that slot, and the helpers below write back only slots 0
        /// and 2, so with the shown code the result stays null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes the frame whose slot order is a contract: slot 0 is edvClient and slot 2 is
            // edvJSData, read by every static helper through GetParent, and slots 0–14 match the
            // localVars indices copied in and out below; reordering these fields breaks both.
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
            // C# copies of frame slots 3–11; the frame, not these locals, is what script code
            // sees, hence the copying around each call.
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
            object returnValue = null;
            // The try ensures the frame pushed above is popped even when a variable lookup or a
            // Value assignment throws.
            try {
                // Declares edvcodelinked(pvarlink, psubvar), backed by EdvCodeLinked: reads the
                // variable named pvarlink, turns its Value into a string, appends psubvar and runs
                // edvcode on the result; e.g. a Value of "A.B" with psubvar ".C" runs code for
                // "A.B.C".
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvS" +
                            "erver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() " +
                            "+ psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvar(varName, edvSender), backed by Edvar: with a sender it indexes
                // that variable by name, otherwise it asks the server for the variable visible to
                // the current client and data.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r" +
                            "\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvSe" +
                            "rver.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarlinked(varLinkName), backed by EdvarLinked: one level of
                // indirection, where the named variable's Value is itself the name of the variable
                // returned.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.ed" +
                            "var(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvCli" +
                            "ent, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalue(varName), backed by EdvarValue: returns only the Value of a
                // server lookup, not the variable object.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName," +
                            " edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalueserialized(varName), backed by EdvarValueSerialized: returns
                // the variable's ValueSerialized, except that an array-typed value gives null.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edv" +
                            "ar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType()." +
                            "IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarname(varName, edvSender), backed by EdvarName: same lookup rules
                // as edvar but returns the variable's Name.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Strin" +
                            "g {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn" +
                            " edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvnew(source, newName), backed by EdvNew: builds a variable from a
                // model and, when a name is given, clones it on the client under that name; its
                // field list captures edvClient only, not edvJSData.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == " +
                            "undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(" +
                            "Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvcode(pvar, args), backed by EdvCode: runs server code for pvar,
                // reusing the current edvJSData when no args are passed and wrapping args in a new
                // EDVJSData otherwise.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                            "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}" +
                            "", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvDebugPause(line, localValues, thisObject), backed by EdvDebugPause:
                // repeatedly pauses in the debugger and evaluates whatever expression text the
                // debugger hands back.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:337", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : " +
                            "void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSD" +
                            "ata == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefi" +
                            "ned || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalVal" +
                            "ues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : " +
                            "\" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // One late binding per member access in the script; the three "Value" bindings are
                // separate objects because each is pointed at a different variable.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding newRowValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding idValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding designationValueBinding = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when edvClient compares equal to
                // JScript null.
                session = ((Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) == false) ? edvClient.jsObject : null);
                // arguments is the call data's Arguments, or null when no call data was passed.
                arguments = ((Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) == false) ? edvJSData.Arguments : null);
                // Read and target are the same binding object: setting obj on one fixes the object
                // the other reads from.
                Microsoft.JScript.LateBinding changingRead = changingBinding;
                Microsoft.JScript.LateBinding changingTarget = changingBinding;
                // Copies every local into the frame before calling edvar, because Edvar reads
                // edvClient and edvJSData from this frame's slots, not from the C# locals.
                object[] localsBeforeChanging = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                localsBeforeChanging[0] = edvClient;
                localsBeforeChanging[1] = edvSender;
                localsBeforeChanging[2] = edvJSData;
                localsBeforeChanging[3] = edvcodelinked;
                localsBeforeChanging[4] = edvar;
                localsBeforeChanging[5] = edvarlinked;
                localsBeforeChanging[6] = edvarvalue;
                localsBeforeChanging[7] = edvarvalueserialized;
                localsBeforeChanging[8] = edvarname;
                localsBeforeChanging[9] = edvnew;
                localsBeforeChanging[10] = edvcode;
                localsBeforeChanging[11] = edvDebugPause;
                localsBeforeChanging[12] = session;
                localsBeforeChanging[13] = arguments;
                localsBeforeChanging[14] = returnValue;
                // Looks up NEWROW with the sender argument omitted, the case edvar answers with
                // the server-wide lookup rather than indexing a sender.
                object newRowForChanging = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads back the slots a callee may have changed; the static helpers rewrite slots
                // 0 and 2, so edvClient and edvJSData are refreshed from the frame.
                object[] localsAfterChanging = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(localsAfterChanging[0]));
                edvSender = ((EDV.EDVServer.Variable)(localsAfterChanging[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterChanging[2]));
                session = localsAfterChanging[12];
                arguments = localsAfterChanging[13];
                returnValue = localsAfterChanging[14];
                // Points the Changing binding at the variable just returned.
                changingTarget.obj = Microsoft.JScript.Convert.ToObject(newRowForChanging, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // JScript truthiness of Changing; when false the whole block is skipped and only
                // the final frame sync runs.
                if (Microsoft.JScript.Convert.ToBoolean(changingRead.GetNonMissingValue(), true)) {
                    // The script names edvar(NEWROW) twice, so the variable is looked up a second
                    // time here, now for its Value.
                    Microsoft.JScript.LateBinding newRowValueRead = newRowValueBinding;
                    Microsoft.JScript.LateBinding newRowValueTarget = newRowValueBinding;
                    // Same frame sync as before the first lookup, so the second call sees the
                    // current client and data.
                    object[] localsBeforeNewRowValue = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    localsBeforeNewRowValue[0] = edvClient;
                    localsBeforeNewRowValue[1] = edvSender;
                    localsBeforeNewRowValue[2] = edvJSData;
                    localsBeforeNewRowValue[3] = edvcodelinked;
                    localsBeforeNewRowValue[4] = edvar;
                    localsBeforeNewRowValue[5] = edvarlinked;
                    localsBeforeNewRowValue[6] = edvarvalue;
                    localsBeforeNewRowValue[7] = edvarvalueserialized;
                    localsBeforeNewRowValue[8] = edvarname;
                    localsBeforeNewRowValue[9] = edvnew;
                    localsBeforeNewRowValue[10] = edvcode;
                    localsBeforeNewRowValue[11] = edvDebugPause;
                    localsBeforeNewRowValue[12] = session;
                    localsBeforeNewRowValue[13] = arguments;
                    localsBeforeNewRowValue[14] = returnValue;
                    // Second NEWROW lookup, again without a sender.
                    object newRowForValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Refresh the locals the helper may have written back.
                    object[] localsAfterNewRowValue = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localsAfterNewRowValue[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localsAfterNewRowValue[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterNewRowValue[2]));
                    session = localsAfterNewRowValue[12];
                    arguments = localsAfterNewRowValue[13];
                    returnValue = localsAfterNewRowValue[14];
                    // Points the Value binding at the second lookup's result.
                    newRowValueTarget.obj = Microsoft.JScript.Convert.ToObject(newRowForValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // JScript truthiness of NEWROW's Value: false, 0, an empty string or null skip
                    // both assignments; e.g. a Value of 1 or "yes" goes on to set ID and
                    // DESIGNATION.
                    if (Microsoft.JScript.Convert.ToBoolean(newRowValueRead.GetNonMissingValue(), true)) {
                        Microsoft.JScript.LateBinding idValueWrite = idValueBinding;
                        Microsoft.JScript.LateBinding idValueTarget = idValueBinding;
                        // Frame sync before looking up the ID variable.
                        object[] localsBeforeId = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        localsBeforeId[0] = edvClient;
                        localsBeforeId[1] = edvSender;
                        localsBeforeId[2] = edvJSData;
                        localsBeforeId[3] = edvcodelinked;
                        localsBeforeId[4] = edvar;
                        localsBeforeId[5] = edvarlinked;
                        localsBeforeId[6] = edvarvalue;
                        localsBeforeId[7] = edvarvalueserialized;
                        localsBeforeId[8] = edvarname;
                        localsBeforeId[9] = edvnew;
                        localsBeforeId[10] = edvcode;
                        localsBeforeId[11] = edvDebugPause;
                        localsBeforeId[12] = session;
                        localsBeforeId[13] = arguments;
                        localsBeforeId[14] = returnValue;
                        // Looks up the row ID variable by its full name.
                        object idVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Refresh locals after the ID lookup.
                        object[] localsAfterId = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client)(localsAfterId[0]));
                        edvSender = ((EDV.EDVServer.Variable)(localsAfterId[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterId[2]));
                        session = localsAfterId[12];
                        arguments = localsAfterId[13];
                        returnValue = localsAfterId[14];
                        // Points the ID binding at the ID variable.
                        idValueTarget.obj = Microsoft.JScript.Convert.ToObject(idVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Assigns "?" to the ID variable's Value through the late binding; this
                        // happens before the DESIGNATION lookup, so if that lookup throws the ID
                        // is already changed and nothing restores it.
                        idValueWrite.SetValue("?");
                        Microsoft.JScript.LateBinding designationValueWrite = designationValueBinding;
                        Microsoft.JScript.LateBinding designationValueTarget = designationValueBinding;
                        // Frame sync before looking up the DESIGNATION variable.
                        object[] localsBeforeDesignation = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        localsBeforeDesignation[0] = edvClient;
                        localsBeforeDesignation[1] = edvSender;
                        localsBeforeDesignation[2] = edvJSData;
                        localsBeforeDesignation[3] = edvcodelinked;
                        localsBeforeDesignation[4] = edvar;
                        localsBeforeDesignation[5] = edvarlinked;
                        localsBeforeDesignation[6] = edvarvalue;
                        localsBeforeDesignation[7] = edvarvalueserialized;
                        localsBeforeDesignation[8] = edvarname;
                        localsBeforeDesignation[9] = edvnew;
                        localsBeforeDesignation[10] = edvcode;
                        localsBeforeDesignation[11] = edvDebugPause;
                        localsBeforeDesignation[12] = session;
                        localsBeforeDesignation[13] = arguments;
                        localsBeforeDesignation[14] = returnValue;
                        // Looks up the row DESIGNATION variable by its full name.
                        object designationVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.DESIGNATION"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Refresh locals after the DESIGNATION lookup.
                        object[] localsAfterDesignation = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client)(localsAfterDesignation[0]));
                        edvSender = ((EDV.EDVServer.Variable)(localsAfterDesignation[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterDesignation[2]));
                        session = localsAfterDesignation[12];
                        arguments = localsAfterDesignation[13];
                        returnValue = localsAfterDesignation[14];
                        // Points the DESIGNATION binding at that variable.
                        designationValueTarget.obj = Microsoft.JScript.Convert.ToObject(designationVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Assigns "Nouveau" to DESIGNATION's Value, the last step of the script
                        // body.
                        designationValueWrite.SetValue("Nouveau");
                    }
                }
                // Final sync of all locals into the frame on the normal path, whether or not the
                // two conditions held, before the finally pops it.
                object[] localsAtExit = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                localsAtExit[0] = edvClient;
                localsAtExit[1] = edvSender;
                localsAtExit[2] = edvJSData;
                localsAtExit[3] = edvcodelinked;
                localsAtExit[4] = edvar;
                localsAtExit[5] = edvarlinked;
                localsAtExit[6] = edvarvalue;
                localsAtExit[7] = edvarvalueserialized;
                localsAtExit[8] = edvarname;
                localsAtExit[9] = edvnew;
                localsAtExit[10] = edvcode;
                localsAtExit[11] = edvDebugPause;
                localsAtExit[12] = session;
                localsAtExit[13] = arguments;
                localsAtExit[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Slot 14's value as last read back, or null when Changing was false and no call
            // touched it.
            return returnValue;
        }
        
        /// <summary>
        /// Static body of the script function edvcodelinked; the engine's top scope is this
        /// function's own scope, and its parent is the frame pushed by ValueFromScript, from which
        /// client and data are taken.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // Parent frame of the function scope, the frame pushed by ValueFromScript.
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            // Slot 0 of that frame is edvClient and slot 2 is edvJSData, matching the JSLocalField
            // order in ValueFromScript.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // ToString is called late-bound, so the Value may be of any type that JScript can wrap
            // as an object.
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Looks up the link variable and binds ToString to its Value.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // Concatenates the linked name and psubvar, then runs that code name with the same
            // client and data; e.g. "GRP" plus ".INIT" runs code "GRP.INIT".
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
            // Writes client and data back into the enclosing frame so the caller's read-back sees
            // the same values.
            Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
            exitLocals[0] = edvClient;
            exitLocals[2] = edvJSData;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static body of edvar: returns a variable either from the given sender or from the
        /// server, using the client and data held in the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            // Client and data come from slots 0 and 2 of the frame pushed by ValueFromScript.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // A sender wins: the name is resolved as an index on that variable, and the server
            // lookup is used only when no sender is passed, as in every call ValueFromScript
            // makes.
            if ((object.Equals(edvSender, null) == false)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes client and data back into the enclosing frame before returning.
            Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
            exitLocals[0] = edvClient;
            exitLocals[2] = edvJSData;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static body of edvarlinked: two server lookups, where the first variable's Value, as a
        /// string, names the second; e.g. a link variable whose Value is "X.Y" returns the variable
        /// "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // ToString is called late-bound on the first variable's Value.
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // Second lookup with the same client and data as the first.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            // Writes client and data back into the enclosing frame.
            Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
            exitLocals[0] = edvClient;
            exitLocals[2] = edvJSData;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static body of edvarvalue: returns only the Value of the named variable from the server
        /// lookup.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            // Client and data from slots 0 and 2 of the enclosing frame.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            // Writes client and data back into the enclosing frame.
            Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
            exitLocals[0] = edvClient;
            exitLocals[2] = edvJSData;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static body of edvarvalueserialized: returns ValueSerialized unless its runtime type is
        /// an array.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // GetType and IsArray are reached through late bindings, chained so the IsArray read
            // targets the Type returned by GetType.
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // Fetches the serialized form of the named variable.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayRead = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            object result;
            // An array-typed serialized value gives DBNull.Value, JScript's null; e.g. a byte[]
            // returns null while a string is returned as is.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true)) {
                result = global::System.DBNull.Value;
            }
            else {
                result = value;
            }
            // Writes client and data back into the enclosing frame.
            Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
            exitLocals[0] = edvClient;
            exitLocals[2] = edvJSData;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static body of edvarname: returns the Name of the variable found by the same
        /// sender-or-server rule as Edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // With a sender, the name is resolved as an index on that variable; otherwise the
            // server lookup is used.
            if ((object.Equals(edvSender, null) == false)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            // Writes client and data back into the enclosing frame.
            Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
            exitLocals[0] = edvClient;
            exitLocals[2] = edvJSData;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static body of edvnew: reads only edvClient from the enclosing frame, matching the
        /// single captured field declared for it.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[0]));
            parentScope.GetParent();
            // Without a name the model-built variable is returned as is; with a name it is cloned
            // on the client under that name.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Writes the client back into slot 0 of the enclosing frame.
            Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(exitScope)).localVars[0] = edvClient;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static body of edvcode: runs server code for pvar with the frame's client.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // Non-null args are wrapped in a new EDVJSData, so the called code sees those
            // arguments; null args reuse the caller's call data.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            // Writes client and data back into the enclosing frame; the new EDVJSData made for
            // args is not stored there.
            Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitScope)).localVars;
            exitLocals[0] = edvClient;
            exitLocals[2] = edvJSData;
            exitScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static body of edvDebugPause: loops on EDVDebug.Pause, evaluating each non-null string
        /// it returns and passing the result back as localValues on the next pause, until Pause
        /// returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested)) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            // The enclosing frame supplies edvJSData from slot 2, which gives the debug id.
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[2]));
            parentScope.GetParent();
            // The debug id is 0 when there is no call data, and a null or DBNull thisObject is
            // replaced by this function's @this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) == false) ? edvJSData.edvDebugId : 0), line, 
                        localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? @this : thisObject))) != null) {
                // Evaluation happens inside the loop, so a failing expression does not end the
                // debug session.
                try {
                    // Copies the current data into the enclosing frame and every local into this
                    // function's own frame, so the evaluated text sees line, localValues and the
                    // rest by name.
                    Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(outerScope)).localVars[2] = edvJSData;
                    outerScope.GetParent();
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;
                    // Runs the debugger's text in the engine with this function's frame on top.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reads data and locals back, since the evaluated text may have assigned to
                    // any of them.
                    Microsoft.JScript.ScriptObject restoredScope = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(restoredScope)).localVars[2]));
                    restoredScope.GetParent();
                    object[] restoredLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(restoredLocals[0], System.TypeCode.Int32, false)));
                    localValues = restoredLocals[1];
                    thisObject = restoredLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(restoredLocals[3], true);
                    msg = restoredLocals[4];
                    returnValue = restoredLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals[6]));
                    // The evaluation result replaces localValues, overriding whatever the text
                    // assigned to it, and is what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // The exception becomes a JScript value and localValues becomes its text; e.g.
                    // a script error gives "Error : " followed by its message, shown at the next
                    // pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, writes data back into the enclosing frame and the locals into this
            // function's frame.
            Microsoft.JScript.ScriptObject exitScope = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(exitScope)).localVars[2] = edvJSData;
            exitScope.GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            exitLocals[0] = line;
            exitLocals[1] = localValues;
            exitLocals[2] = thisObject;
            exitLocals[3] = toEval;
            exitLocals[4] = msg;
            exitLocals[5] = returnValue;
            exitLocals[6] = edvJSData;
        }
    }
}
