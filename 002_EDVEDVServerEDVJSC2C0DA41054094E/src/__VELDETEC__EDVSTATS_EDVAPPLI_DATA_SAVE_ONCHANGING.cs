/*
 * Runs a server-side variable script that, when a save flag variable is truthy, copies current
 * variable values into the rows of a parameter table, appends rows for variables the table lacks,
 * and then sets a validate flag. The constructor links the instance to its variable.
 * ValueFromScript pushes a JScript stack frame with nineteen local slots, builds script function
 * objects for the nested helpers, fills the slots and runs the save steps through late-bound
 * member access. The nested helpers read the client from slot 0 or the script data from slot 2 of
 * the enclosing frame through OuterLocals. They therefore work only while ValueFromScript's frame
 * sits directly beneath their own. That frame is popped in a finally block, so the engine's frame
 * stack stays balanced even when a step throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the script text that ValueFromScript carries out step by step. It is set once by
        /// the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016677716E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Assigns the script source text and the line value before any instance is created.
        /// </summary>
        static __VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.SAVE\").Value)\r\n{\r\n\tedvInfo = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.SAVE.ONCHANGING\").Name + \" : Enregistrement des paramètres généraux\";\r\n\tvar lVarRoot = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Parent;\r\n\tif (lVarRoot != null) {\r\n\t\tvar lDataTable = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA\").Value;\r\n\t\tfor(var lRow in lDataTable.Rows) {\r\n\t\t\tvar lVar = lVarRoot[lRow[\"IdParam\"]];\r\n\t\t\tif (lVar != null)\r\n\t\t\t\tlRow[\"Value\"] = lVar.Value;\r\n\t\t}\r\n\r\n\t\tfor(lVar in edvClient.GetVariables(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Domain).Values)\r\n\t\t\tif (EDV.SaveLocation.ContainsLocation(lVar.SaveLocation, EDV.SaveLocation.Application)) {\r\n\t\t\t\tif (lDataTable.Select(\"IdParam = '\" + lVar.Name + \"'\"\r\n\t\t\t\t\t+ \" OR IdParam = '\" + lVar.Name.Substring(lVarRoot.Name.Length+1) + \"'\").Length == 0)\r\n\t\t\t\t\tlDataTable.Rows.Add(lVar.Name.Substring(lVarRoot.Name.Length+1), lVar.Value);\r\n\t\t\t}\r\n\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.VALIDATE\").Value = true;\r\n\t}\r\n}";
            _edvjsc_line = 34637;
        }
        
        private void _NI() {
        }
        
        /// <summary>
        /// Binds this script object to the variable it serves. The client parameter is not used
        /// here; ValueFromScript receives its own client on each call.
        /// </summary>
        public __VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this._NI();
            // The assignment happens inside the comparison, so v is stored even when it compares
            // equal to DBNull.Value, which JScript equality treats like null. In that case the
            // constructor returns before the back-reference is set.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            // Stores this instance on the variable so the variable can reach its compiled script.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method keeps its locals in a pushed
        /// StackFrame rather than in CLR locals. Nested helpers and eval rely on that to find them.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Every late-bound call below needs this engine, and the stack frame is pushed onto
            // it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            object returnValue = null;
            // The slot indexes declared here must match the writes at the locals array below and
            // the reads in the nested helpers. The helpers take slot 0 as the client and slot 2 as
            // the script data, so reordering these entries breaks every helper. Slots 14 to 17 are
            // the script variables used by the save steps, and slot 18 is the return value.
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
                        new Microsoft.JScript.JSLocalField("lVarRoot", typeof(object).TypeHandle, 14), 
                        new Microsoft.JScript.JSLocalField("lDataTable", typeof(object).TypeHandle, 15), 
                        new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 16), 
                        new Microsoft.JScript.JSLocalField("lVar", typeof(object).TypeHandle, 17), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // The try/finally pairs with PushStackFrameForMethod, so the frame is popped on both
            // normal exit and an exception.
            try {
                // Each declaration creates a ScriptFunction that the runtime dispatches to the
                // static method named in the third argument, here EdvCodeLinked. The field list
                // declares the helper's own parameters followed by the outer values it uses. The
                // source text is kept for display only.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t" +
                                "\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvC" +
                                "lient, edvJSData);\r\n\t\t\t}", null, engine);
                // Edvar is the lookup the save steps go through for every named variable, via
                // CallScriptFunction with locals[4].
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t" +
                                "\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varNa" +
                                "me, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // EdvarLinked resolves a variable whose value is itself the name of another
                // variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                                "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edv" +
                                "Server.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // EdvarValue returns only the Value of the named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, " +
                                "edvJSData).Value;\r\n\t\t\t}", null, engine);
                // EdvarValueSerialized returns the serialized value, except when that value is an
                // array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar" +
                                "(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t" +
                                "\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // EdvarName returns the full Name of a variable, found relative to a sender when
                // one is given.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
                // EdvNew reads only the client from the outer frame, so its field list has no
                // script-data entry.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                                "source",
                                "newName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                                new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // EdvCode runs the code of a variable, optionally with a fresh argument set.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                                "pvar",
                                "args"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar" +
                                ", edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // The flag after the field list is true only for this helper. That matches the
                // HasStackFrame attribute on EdvDebugPause, whose locals must live in a frame that
                // eval can read and change.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_SAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                                new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                                new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                                new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                                new Microsoft.JScript.JSLocalField("msg:467", typeof(object).TypeHandle, 4), 
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : vo" +
                                "id {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == nul" +
                                "l ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || this" +
                                "Object == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toE" +
                                "val, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                
                // session stays null when there is no client, and arguments stays null when there
                // is no script data. Both are only placed in frame slots for script code to read.
                object session = null;
                if (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) {
                    session = edvClient.jsObject;
                }
                object arguments = null;
                if (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) {
                    arguments = edvJSData.Arguments;
                }
                
                // The frame pushed above is now on top of the engine's stack. Writing into its
                // localVars array is what makes these values visible to the nested helpers through
                // GetParent.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                // Slots 14 to 18 start as null so each run begins without values left over from a
                // previous one.
                locals[14] = null;
                locals[15] = null;
                locals[16] = null;
                locals[17] = null;
                locals[18] = null;
                
                // The save flag is tested with JScript truthiness. For example, null, false, 0 and
                // an empty string skip all of the work.
                object saveRequested = GetMember(CallScriptFunction(edvar, false, engine, ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.SAVE"), "Value", engine);
                if (Microsoft.JScript.Convert.ToBoolean(saveRequested, true)) {
                    object changingName = GetMember(CallScriptFunction(edvar, false, engine, ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.SAVE.ONCHANGING"), "Name", engine);
                    // Sets the shared static info text to the ONCHANGING variable's name followed
                    // by a fixed French label. Because the field is static, the last script to run
                    // decides its contents.
                    EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = string.Concat(Microsoft.JScript.Convert.ToString(changingName, true), " : Enregistrement des paramètres généraux");
                    // locals[14] holds the parent of the EDVAPPLI variable. Parameter ids in the
                    // table are looked up under this root, and the root's name length is used to
                    // cut variable names down to root-relative ids.
                    locals[14] = GetMember(CallScriptFunction(edvar, false, engine, ".{VELDETEC}.EDVSTATS.EDVAPPLI"), "Parent", engine);
                    // When the parent compares equal to null under JScript equality, both passes
                    // and the validate step are skipped.
                    if (!Microsoft.JScript.Equality.JScriptEquals(locals[14], System.DBNull.Value)) {
                        // locals[15] is the DATA variable's Value. The code uses it as a table
                        // with Rows, Select and Rows.Add, resolving each member late.
                        locals[15] = GetMember(CallScriptFunction(edvar, false, engine, ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA"), "Value", engine);
                        locals[16] = null;
                        
                        // First pass: for each existing row, the IdParam cell is used as an index
                        // into the root variable. The found variable's current Value overwrites
                        // the row's Value cell.
                        System.Collections.IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(locals[15], "Rows", engine), engine));
                        while (rows.MoveNext()) {
                            locals[16] = rows.Current;
                            // The true flag makes this an indexed read, so the row's IdParam
                            // column is read rather than a method being called.
                            object idParam = CallScriptFunction(locals[16], true, engine, "IdParam");
                            // Indexes the root with the id. For example, an id of C.D reads
                            // root[C.D]. A lookup that yields null leaves the row unchanged.
                            locals[17] = CallScriptFunction(locals[14], true, engine, idParam);
                            if (!Microsoft.JScript.Equality.JScriptEquals(locals[17], System.DBNull.Value)) {
                                Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(locals[16], new object[] { "Value" }, GetMember(locals[17], "Value", engine));
                            }
                        }
                        
                        // Second pass: walks every variable of the EDVAPPLI variable's domain, as
                        // returned by the client's GetVariables, and adds a row for each
                        // qualifying variable not yet in the table.
                        EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
                        object domain = GetMember(CallScriptFunction(edvar, false, engine, ".{VELDETEC}.EDVSTATS.EDVAPPLI"), "Domain", engine);
                        System.Collections.Generic.Dictionary<string, EDV.EDVInterfaces.IVariable> variables = client.GetVariables(Microsoft.JScript.Convert.ToString(domain, true));
                        System.Collections.IEnumerator values = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(variables.Values, engine));
                        while (values.MoveNext()) {
                            locals[17] = values.Current;
                            string saveLocation = Microsoft.JScript.Convert.ToString(GetMember(locals[17], "SaveLocation", engine), true);
                            // Only variables whose SaveLocation contains the given location take
                            // part. Every other variable is skipped without a table lookup.
                            if (EDV.SaveLocation.ContainsLocation(saveLocation, "X")) {
                                string name = Microsoft.JScript.Convert.ToString(GetMember(locals[17], "Name", engine), true);
                                string nameInRoot = Microsoft.JScript.Convert.ToString(NameAfterRoot(locals[17], locals[14], engine), true);
                                // A row may store either the full name or the root-relative name,
                                // so both forms are matched. For example, root A.B (length 3) and
                                // variable A.B.C.D give the filter "IdParam = 'A.B.C.D' OR IdParam
                                // = 'C.D'".
                                string filter = string.Concat("IdParam = '", EscapeFilterValue(name), "'", " OR IdParam = '", EscapeFilterValue(nameInRoot), "'");
                                // DataTable.Select returns an array of matching rows, and only its
                                // Length is used.
                                object matches = CallMember(locals[15], "Select", engine, filter);
                                if (Microsoft.JScript.Equality.JScriptEquals(GetMember(matches, "Length", engine), 0)) {
                                    object tableRows = GetMember(locals[15], "Rows", engine);
                                    // A new row always gets the root-relative name, never the full
                                    // name, followed by the current value. Rows.Add fills these
                                    // two values positionally into the table's first two columns.
                                    CallMember(tableRows, "Add", engine, NameAfterRoot(locals[17], locals[14], engine), GetMember(locals[17], "Value", engine));
                                }
                            }
                        }
                        
                        // Setting VALIDATE to true happens only after both passes, and only when
                        // the root parent exists.
                        SetMember(CallScriptFunction(edvar, false, engine, ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.VALIDATE"), "Value", true, engine);
                    }
                }
                // Slot 18 is cleared above and nothing in this method writes it again, so the
                // method returns null.
                returnValue = locals[18];
            }
            finally {
                // Pops the frame pushed at the start of the method. Without this, the nested
                // helpers of any later call would find the wrong parent frame.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Calls a script value with the default this object of the current top activation object.
        /// With brackets true, the call becomes an indexed read such as row["IdParam"] instead of a
        /// function call.
        /// </summary>
        private static object CallScriptFunction(object function, bool brackets, Microsoft.JScript.Vsa.VsaEngine engine, params object[] arguments) {
            object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, function, arguments, false, brackets, engine);
        }
        
        /// <summary>
        /// Converts the target with Convert.ToObject so members of primitive values such as strings
        /// can be resolved, then reads the named member through late binding.
        /// </summary>
        private static object GetMember(object target, string memberName, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Writes the named member through late binding. The save steps use this to set the
        /// VALIDATE variable's Value.
        /// </summary>
        private static void SetMember(object target, string memberName, object value, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }
        
        /// <summary>
        /// Calls a named method on the target through late binding, with no constructor call and no
        /// bracket indexing. Select, Rows.Add and Substring all go through this path.
        /// </summary>
        private static object CallMember(object target, string memberName, Microsoft.JScript.Vsa.VsaEngine engine, params object[] arguments) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(arguments, false, false, engine);
        }
        
        /// <summary>
        /// Drops the root's name and the separator after it. The start index is the root name's
        /// Length plus 1, computed with JScript addition. For example, root A.B (length 3) and name
        /// A.B.C.D give start 4 and the result C.D. String.Substring throws when the start exceeds
        /// the name's length.
        /// </summary>
        private static object NameAfterRoot(object variable, object root, Microsoft.JScript.Vsa.VsaEngine engine) {
            object name = GetMember(variable, "Name", engine);
            object rootNameLength = GetMember(GetMember(root, "Name", engine), "Length", engine);
            object start = new Microsoft.JScript.Plus().EvaluatePlus(rootNameLength, 1);
            return CallMember(name, "Substring", engine, start);
        }
        
        /// <summary>
        /// Doubles single quotes so a name can sit inside a quoted DataTable filter literal. For
        /// example, a'b becomes a''b. A null value comes back as null, and string.Concat then
        /// treats it as empty text.
        /// </summary>
        private static string EscapeFilterValue(string value) {
            if (value == null) {
                return value;
            }
            return value.Replace("'", "''");
        }
        
        /// <summary>
        /// Returns the locals of the frame just below the current top frame. While a nested helper
        /// runs, that is ValueFromScript's frame.
        /// </summary>
        private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] outer = OuterLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            string code = string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), psubvar);
            object result = EDV.EDVServer.edvServer.edvcode(code, edvClient, edvJSData);
            // The outer frame is fetched again after the call, and slots 0 and 2 are written back
            // with the values this helper used. This keeps the enclosing frame in step with them.
            outer = OuterLocals(engine);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] outer = OuterLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
            EDV.EDVInterfaces.IVariable result;
            // With a sender, the name is resolved through the sender's indexer. Without one, the
            // server resolves it using the current client and script data.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            outer = OuterLocals(engine);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] outer = OuterLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            string linkedName = Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(linkedName, edvClient, edvJSData);
            outer = OuterLocals(engine);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] outer = OuterLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            outer = OuterLocals(engine);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] outer = OuterLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            object valueType = getType.Call(new object[0], false, false, engine);
            object result;
            if (Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", engine), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            outer = OuterLocals(engine);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] outer = OuterLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
            string result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            outer = OuterLocals(engine);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(engine)[0];
            EDV.EDVInterfaces.IVariable result;
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Only the client slot is written back, because this helper does not read the script
            // data.
            OuterLocals(engine)[0] = edvClient;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] outer = OuterLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            outer = OuterLocals(engine);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[2];
            string toEval;
            // The debug id is 0 when there is no script data. The reported this object is
            // thisObject unless it is null or DBNull, in which case scriptThis is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null) {
                try {
                    // Before eval, the current values are written into this helper's own frame and
                    // slot 2 of the outer frame, so the evaluated text can read and change them.
                    OuterLocals(engine)[2] = edvJSData;
                    StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Evaluated text may have reassigned locals, so line, thisObject, msg, the
                    // return value and the script data are read back from the frame before the
                    // next pause.
                    edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[2];
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
                    thisObject = ownLocals[2];
                    msg = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception from eval is turned into a script exception value. The loop
                    // goes on with the error text as localValues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Stores the final values once more after the loop ends, so both frames hold what the
            // last evaluation left.
            OuterLocals(engine)[2] = edvJSData;
            StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
        }
        
        /// <summary>
        /// The slot order here must match the field list given when edvDebugPause was declared in
        /// ValueFromScript, which is line, localValues, thisObject, toEval, msg, return value,
        /// script data.
        /// </summary>
        private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData) {
            object[] ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = msg;
            ownLocals[5] = returnValue;
            ownLocals[6] = edvJSData;
        }
    }
}
