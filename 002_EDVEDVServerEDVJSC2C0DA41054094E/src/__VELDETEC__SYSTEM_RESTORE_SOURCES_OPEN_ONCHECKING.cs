/*
 * Rebuilds a restore-sources table from the rows of a postes table whenever a source-open variable
 * is changing, copying four identifying columns and setting a Select flag for each row. The static
 * constructor stores the script text that the class carries out, the constructor attaches the
 * instance to its variable, and ValueFromScript does the work. ValueFromScript pushes a JScript
 * stack frame whose slots hold its arguments, eight helper script functions and the script's own
 * locals. Each nested ValueFromScript_ helper reads edvClient and edvJSData from slots 0 and 2 of
 * that frame and writes them back before returning, so those slots are state shared between the
 * outer method and the helpers.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Collections;
    using Microsoft.JScript;
    using EDV.EDVServer.EDVJSC;

    /// <summary>
    /// Marked serializable; the three static fields belong to the type, not to any instance, so
    /// serialization does not carry them.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Script source whose steps ValueFromScript carries out one by one through late binding;
        /// it is set once by the static constructor and typed object.
        /// </summary>
        public static object _edvjsc_source;
        /// <summary>
        /// Public constant that is not read inside this class; because it is a const, its value is
        /// copied into any assembly that references it, so a change only reaches them after they
        /// are rebuilt.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016685898E+21;
        /// <summary>
        /// Set to a fixed value by the static constructor and not read or written anywhere else in
        /// this class.
        /// </summary>
        public static Int32 _edvjsc_line;

        /// <summary>
        /// Indices into the localVars array of the frame pushed by ValueFromScript. They must match
        /// the slot numbers in its JSLocalField list (session at 12 through the return value at
        /// 17), because slots are reached only by index, never by name.
        /// </summary>
        private const int SessionSlot = 12;
        private const int ArgumentsSlot = 13;
        private const int DataTableSlot = 14;
        private const int RowSlot = 15;
        private const int NewRowSlot = 16;
        private const int ReturnValueSlot = 17;

        /// <summary>
        /// Runs once before the type is first used, so _edvjsc_source and _edvjsc_line are set
        /// before any instance is built or ValueFromScript runs.
        /// </summary>
        static __VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING()
        {
            // If the OPEN variable's Changing is truthy, the script clears the SOURCES table, then
            // adds one row for each POSTES row, copying IdClient, IdChai, IdPoste and Nom and
            // setting Select to true unless IdClient matches either of two excluded values.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RESTORE.SOURCES.OPEN\").Changing)\r\n{\r\n\tvar lDataTabl" +
                "e = edvar(\".{VELDETEC}.SYSTEM.RESTORE.SOURCES\").Value;\r\n\tlDataTable.Rows.Clear();\r\n\t" +
                "for(var lRow in edvar(\".{VELDETEC}.SYSTEM.POSTES\").Rows)\r\n\t{\r\n\t\tvar lNewRow = lDa" +
                "taTable.NewRow();\r\n\t\tlNewRow[\"IdClient\"] = lRow[\"IdClient\"];\r\n\t\tlNewRow[\"IdChai\"] =" +
                " lRow[\"IdChai\"];\r\n\t\tlNewRow[\"IdPoste\"] = lRow[\"IdPoste\"];\r\n\t\tlNewRow[\"Nom\"] = lRow" +
                "[\"Nom\"];\r\n\t\tlNewRow[\"Select\"] = lNewRow[\"IdClient\"]!=\"WELNORO\" && lNewRow[\"IdClient\"" +
                "]!=\"DEMO\";\r\n\t\tlDataTable.Rows.Add(lNewRow);\r\n\t}\r\n}\r\n";
            _edvjsc_line = 2982;
        }

        private void rz()
        {
        }

        /// <summary>
        /// Links a server variable to this script object; edvClient is accepted so that every
        /// script class can be built the same way.
        /// </summary>
        public __VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.rz();
            // The assignment inside the test runs first, so the inherited me field holds v even
            // when the method returns early because v compares equal to DBNull.Value under JScript
            // equality.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
            {
                return;
            }

            // Only reached when the test fails; the variable then points back to this instance
            // through jscObject, and the two objects reference each other.
            this.me.jscObject = this;
        }

        /// <summary>
        /// Takes the activation object on top of the engine's scope stack and returns its default
        /// this object, which LateBinding.CallValue needs as its this argument when ValueFromScript
        /// calls edvar or indexes a row.
        /// </summary>
        private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }

        private static object GetIndexed(object target, string key, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            // A bracketed, non-constructing late-bound call, which is JScript's target[key]
            // indexing; ValueFromScript uses it to read a named column from a row, as the script's
            // lRow["IdClient"] does.
            return Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), target, new object[] { key }, false, true, engine);
        }

        /// <summary>
        /// Says the method manages its own JScript stack frame; it pushes one at the start and pops
        /// it in the finally block.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine taken from INeedEngine drives every later late-bound call, conversion and
            // enumerator in this method.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Stays null unless the try block runs to its end; if the script throws, the exception
            // propagates after the frame has been popped.
            object returnValue = null;
            // Pushes a frame with 18 slots, numbered 0 to 17. Each JSLocalField index is the slot
            // number used later through localVars, and the nested helpers reach slots 0 and 2 of
            // this frame through GetParent. Adding or reordering a field means updating every
            // indexed access, including the slot constants and the helpers' casts.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                        new JSLocalField("session", typeof(object).TypeHandle, 12),
                        new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new JSLocalField("lDataTable", typeof(object).TypeHandle, 14),
                        new JSLocalField("lRow", typeof(object).TypeHandle, 15),
                        new JSLocalField("lNewRow", typeof(object).TypeHandle, 16),
                        new JSLocalField("return value", typeof(object).TypeHandle, 17)
                    }, engine);
            // Everything after the push sits inside try, so the pushed frame is removed from the
            // engine stack whether the script finishes or throws.
            try
            {
                // Declares the script helper edvcodelinked, backed by the static
                // ValueFromScript_edvcodelinked. The string array names its parameters, and the
                // JSLocalField list lays out its frame, with the return slot followed by edvClient
                // and edvJSData. The seven helper declarations below follow the same pattern.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "ValueFromScript_edvcodelinked", new string[] {
                                    "pvarlink",
                                    "psubvar"
                                }, new JSLocalField[] {
                                    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.ed" +
                                    "vcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar" +
                                    ", edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar resolves a variable by name, relative to edvSender when one is given. It
                // is the only helper the script body calls, three times below.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING).TypeHandle, "edvar", "ValueFromScript_edvar", new string[] {
                                    "varName",
                                    "edvSender"
                                }, new JSLocalField[] {
                                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t" +
                                    "\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvSe" +
                                    "rver.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked follows one level of indirection: the named variable's Value, turned
                // into a string, is the name of the variable it returns.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "ValueFromScript_edvarlinked", new string[] {
                                    "varLinkName"
                                }, new JSLocalField[] {
                                    new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                                }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServ" +
                                    "er.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), e" +
                                    "dvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns the resolved variable's Value instead of the variable itself.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "ValueFromScript_edvarvalue", new string[] {
                                    "varName"
                                }, new JSLocalField[] {
                                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new JSLocalField("return value", typeof(object).TypeHandle, 1),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                                }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
                                    "vClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns ValueSerialized unless that value's runtime type is
                // an array.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "ValueFromScript_edvarvalueserialized", new string[] {
                                    "varName"
                                }, new JSLocalField[] {
                                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new JSLocalField("value", typeof(object).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edv" +
                                    "ar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType()" +
                                    ".IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname uses the same two-way lookup as edvar but returns only the Name.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING).TypeHandle, "edvarname", "ValueFromScript_edvarname", new string[] {
                                    "varName",
                                    "edvSender"
                                }, new JSLocalField[] {
                                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(string).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                                    "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t" +
                                    "\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew declares no edvJSData slot because its body needs only edvClient, for the
                // Clone call.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING).TypeHandle, "edvnew", "ValueFromScript_edvnew", new string[] {
                                    "source",
                                    "newName"
                                }, new JSLocalField[] {
                                    new JSLocalField("source", typeof(object).TypeHandle, 0),
                                    new JSLocalField("newName", typeof(string).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                                }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefi" +
                                    "ned) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variabl" +
                                    "e.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs the code for pvar, building a fresh EDVJSData from args when args
                // is given and otherwise reusing the caller's edvJSData.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING).TypeHandle, "edvcode", "ValueFromScript_edvcode", new string[] {
                                    "pvar",
                                    "args"
                                }, new JSLocalField[] {
                                    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                    new JSLocalField("args", typeof(object).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvco" +
                                    "de(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                                    "\t\t\t}", null, engine);
                // Unlike the other helpers, it is declared with true as its fourth argument, and
                // its method carries HasStackFrame, because the text it evaluates must see and
                // change its locals.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_SOURCES_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "ValueFromScript_edvDebugPause", new string[] {
                                    "line",
                                    "localValues",
                                    "thisObject"
                                }, new JSLocalField[] {
                                    new JSLocalField("line", typeof(int).TypeHandle, 0),
                                    new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                    new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                    new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                    new JSLocalField("msg:38", typeof(object).TypeHandle, 4),
                                    new JSLocalField("return value", typeof(object).TypeHandle, 5),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                                }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void " +
                                    "{\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData " +
                                    "== null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined " +
                                    "|| thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalVal" +
                                    "ues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error " +
                                    ": \" + msg; }\r\n\t\t\t}", null, engine);
                // One LateBinding per member access the script makes. Each binding's obj is set
                // just before use, so the same binding object is reused on every loop pass.
                Microsoft.JScript.LateBinding changingProperty = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding valueProperty = new Microsoft.JScript.LateBinding("Value");
                // Rows gets three separate bindings, one for each place the script reads it:
                // clearing the target, enumerating POSTES, and adding a row.
                Microsoft.JScript.LateBinding clearRowsProperty = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding clearMethod = new Microsoft.JScript.LateBinding("Clear");
                Microsoft.JScript.LateBinding postesRowsProperty = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding newRowMethod = new Microsoft.JScript.LateBinding("NewRow");
                // Two comparers, one for each IdClient test in the script's Select expression.
                Microsoft.JScript.Equality welnoroEquality = new Microsoft.JScript.Equality((int)JSToken.NotEqual);
                Microsoft.JScript.Equality demoEquality = new Microsoft.JScript.Equality((int)JSToken.NotEqual);
                Microsoft.JScript.LateBinding addRowsProperty = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding addMethod = new Microsoft.JScript.LateBinding("Add");
                // session holds edvClient's jsObject for the script frame, or null when edvClient
                // compares equal to DBNull.Value under JScript equality.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is likewise edvJSData.Arguments, or null when edvJSData compares equal
                // to DBNull.Value.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Fills the pushed frame in the order of the JSLocalField list. The helpers read
                // edvClient and edvJSData from slots 0 and 2, so those must be stored before the
                // first edvar call below.
                object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[SessionSlot] = session;
                locals[ArgumentsSlot] = arguments;
                // The script's own locals start as null; lDataTable, lRow and lNewRow get their
                // values as the body runs.
                locals[DataTableSlot] = null;
                locals[RowSlot] = null;
                locals[NewRowSlot] = null;
                locals[ReturnValueSlot] = null;

                // Calls edvar through late binding with only the variable name, leaving edvSender
                // for the helper's null test, then reads Changing from the variable it returns.
                changingProperty.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] { ".{VELDETEC}.SYSTEM.RESTORE.SOURCES.OPEN" }, false, false, engine), engine);
                // Changing is converted with JScript truthiness, so a false, 0 or null value skips
                // the whole rebuild and leaves the table as it was.
                if (Microsoft.JScript.Convert.ToBoolean(changingProperty.GetNonMissingValue(), true))
                {
                    // The Value of the SOURCES variable is the target table; slot 14 keeps it for
                    // the clear, NewRow and Add steps.
                    valueProperty.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] { ".{VELDETEC}.SYSTEM.RESTORE.SOURCES" }, false, false, engine), engine);
                    locals[DataTableSlot] = valueProperty.GetNonMissingValue();
                    // Clears the target's rows before the loop, so after a full pass the table
                    // holds one row for each POSTES row; without this, every pass would append on
                    // top of the old rows.
                    clearRowsProperty.obj = Microsoft.JScript.Convert.ToObject(locals[DataTableSlot], engine);
                    clearMethod.obj = Microsoft.JScript.Convert.ToObject(clearRowsProperty.GetNonMissingValue(), engine);
                    clearMethod.Call(new object[0], false, false, engine);
                    // lRow is reset before the loop, like the script's for-in variable.
                    locals[RowSlot] = null;
                    postesRowsProperty.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] { ".{VELDETEC}.SYSTEM.POSTES" }, false, false, engine), engine);
                    // Gets the enumerator that JScript's for-in uses for the POSTES Rows value;
                    // each Current becomes lRow in slot 15. When Rows yields nothing, the table
                    // stays empty after the clear.
                    IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(postesRowsProperty.GetNonMissingValue(), engine));
                    while (rowEnumerator.MoveNext())
                    {
                        locals[RowSlot] = rowEnumerator.Current;
                        // Asks the table in slot 14 for a new row on each pass; the row only joins
                        // the table when Add is called at the end of the pass.
                        newRowMethod.obj = Microsoft.JScript.Convert.ToObject(locals[DataTableSlot], engine);
                        locals[NewRowSlot] = newRowMethod.Call(new object[0], false, false, engine);
                        // Copies the four columns by name through late binding, so a column
                        // missing on either side shows up at run time, on the row being copied.
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(locals[NewRowSlot], new object[] { "IdClient" }, GetIndexed(locals[RowSlot], "IdClient", engine));
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(locals[NewRowSlot], new object[] { "IdChai" }, GetIndexed(locals[RowSlot], "IdChai", engine));
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(locals[NewRowSlot], new object[] { "IdPoste" }, GetIndexed(locals[RowSlot], "IdPoste", engine));
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(locals[NewRowSlot], new object[] { "Nom" }, GetIndexed(locals[RowSlot], "Nom", engine));
                        // A row is preselected unless its IdClient equals "WELNORO" or "DEMO". The
                        // test reads IdClient back from the new row, not the source row, so it
                        // sees the value as the table stored it.
                        bool select = !welnoroEquality.EvaluateEquality(GetIndexed(locals[NewRowSlot], "IdClient", engine), "WELNORO");
                        // Short-circuits like the script's &&, so the second test runs only when
                        // the first one leaves select true. A row whose IdClient matches neither
                        // excluded value ends with true; one that matches the first value stops at
                        // the first test with false.
                        if (select)
                        {
                            select = !demoEquality.EvaluateEquality(GetIndexed(locals[NewRowSlot], "IdClient", engine), "DEMO");
                        }

                        // Stores the .NET bool result in the new row's Select column.
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(locals[NewRowSlot], new object[] { "Select" }, select);
                        // Reaches Add through the table's Rows each pass, so rows are appended in
                        // the order POSTES yields them.
                        addRowsProperty.obj = Microsoft.JScript.Convert.ToObject(locals[DataTableSlot], engine);
                        addMethod.obj = Microsoft.JScript.Convert.ToObject(addRowsProperty.GetNonMissingValue(), engine);
                        addMethod.Call(new object[] { locals[NewRowSlot] }, false, false, engine);
                    }

                }

                // The result is whatever slot 17 holds. The body sets it to null at the start and
                // does not assign it again, so callers get null.
                returnValue = locals[ReturnValueSlot];
            }

            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }

            // Reached only on normal completion, after the finally block has popped the frame.
            return returnValue;
        }

        /// <summary>
        /// Nested helper: the engine's stack top is this call's scope, and its parent is the
        /// ValueFromScript frame whose slots it reads.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object ValueFromScript_edvcodelinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject varStackFrame;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            object returnValue;
            // Slot 0 holds edvClient and slot 2 holds edvJSData in the enclosing frame; the casts
            // depend on ValueFromScript's slot layout.
            varStackFrame = v.ScriptObjectStackTop().GetParent();
            edvClient = ((EDV.EDVServer.Client)(((StackFrame)(varStackFrame)).localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(varStackFrame)).localVars[2]));
            varStackFrame.GetParent();
            // Builds a code name from the link variable's Value, turned into a string by ToString,
            // with psubvar appended. For a Value of "A." and a psubvar of "B", edvcode runs "A.B".
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject varParentStackFrame;
            // Writes both values back to the enclosing frame; this helper does not change them, so
            // the slots keep what they held.
            varParentStackFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(varParentStackFrame)).localVars[0] = edvClient;
            ((StackFrame)(varParentStackFrame)).localVars[2] = edvJSData;
            varParentStackFrame.GetParent();
            return returnValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ValueFromScript_edvar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject varStackFrame;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            EDV.EDVInterfaces.IVariable returnValue;
            varStackFrame = v.ScriptObjectStackTop().GetParent();
            edvClient = ((EDV.EDVServer.Client)(((StackFrame)(varStackFrame)).localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(varStackFrame)).localVars[2]));
            varStackFrame.GetParent();
            // A non-null edvSender makes the lookup relative to that variable through its indexer;
            // otherwise edvServer.edvar resolves the name for this client and data.
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
            {
                returnValue = edvSender[varName];
            }
            else
            {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }

            Microsoft.JScript.ScriptObject varParentStackFrame;
            // Same write-back of slots 0 and 2 as in the other helpers.
            varParentStackFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(varParentStackFrame)).localVars[0] = edvClient;
            ((StackFrame)(varParentStackFrame)).localVars[2] = edvJSData;
            varParentStackFrame.GetParent();
            return returnValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ValueFromScript_edvarlinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject varStackFrame;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            EDV.EDVInterfaces.IVariable returnValue;
            varStackFrame = v.ScriptObjectStackTop().GetParent();
            edvClient = ((EDV.EDVServer.Client)(((StackFrame)(varStackFrame)).localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(varStackFrame)).localVars[2]));
            varStackFrame.GetParent();
            // Two lookups: the first variable's Value, as a string, names the second. If the
            // variable named by varLinkName has Value "P", the variable "P" is returned.
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject varParentStackFrame;
            varParentStackFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(varParentStackFrame)).localVars[0] = edvClient;
            ((StackFrame)(varParentStackFrame)).localVars[2] = edvJSData;
            varParentStackFrame.GetParent();
            return returnValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object ValueFromScript_edvarvalue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject varStackFrame;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            object returnValue;
            varStackFrame = v.ScriptObjectStackTop().GetParent();
            edvClient = ((EDV.EDVServer.Client)(((StackFrame)(varStackFrame)).localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(varStackFrame)).localVars[2]));
            varStackFrame.GetParent();
            // Returns the Value itself, so the script gets the data rather than the variable
            // object.
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject varParentStackFrame;
            varParentStackFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(varParentStackFrame)).localVars[0] = edvClient;
            ((StackFrame)(varParentStackFrame)).localVars[2] = edvJSData;
            varParentStackFrame.GetParent();
            return returnValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object ValueFromScript_edvarvalueserialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject varStackFrame;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            object value;
            object returnValue;
            varStackFrame = v.ScriptObjectStackTop().GetParent();
            edvClient = ((EDV.EDVServer.Client)(((StackFrame)(varStackFrame)).localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(varStackFrame)).localVars[2]));
            varStackFrame.GetParent();
            // Checks IsArray on the runtime type of ValueSerialized through late binding; an array
            // yields DBNull.Value, and any other value is returned unchanged.
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                returnValue = System.DBNull.Value;
            }
            else
            {
                returnValue = value;
            }

            Microsoft.JScript.ScriptObject varParentStackFrame;
            varParentStackFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(varParentStackFrame)).localVars[0] = edvClient;
            ((StackFrame)(varParentStackFrame)).localVars[2] = edvJSData;
            varParentStackFrame.GetParent();
            return returnValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string ValueFromScript_edvarname(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject varStackFrame;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            string returnValue;
            varStackFrame = v.ScriptObjectStackTop().GetParent();
            edvClient = ((EDV.EDVServer.Client)(((StackFrame)(varStackFrame)).localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(varStackFrame)).localVars[2]));
            varStackFrame.GetParent();
            // Same choice of lookup as ValueFromScript_edvar, but only the Name string is
            // returned.
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
            {
                returnValue = edvSender[varName].Name;
            }
            else
            {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }

            Microsoft.JScript.ScriptObject varParentStackFrame;
            varParentStackFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(varParentStackFrame)).localVars[0] = edvClient;
            ((StackFrame)(varParentStackFrame)).localVars[2] = edvJSData;
            varParentStackFrame.GetParent();
            return returnValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ValueFromScript_edvnew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject varStackFrame;
            EDV.EDVServer.Client edvClient;
            EDV.EDVInterfaces.IVariable returnValue;
            varStackFrame = v.ScriptObjectStackTop().GetParent();
            // Only edvClient is read, since this helper's frame has no edvJSData slot; likewise
            // only slot 0 is written back.
            edvClient = ((EDV.EDVServer.Client)(((StackFrame)(varStackFrame)).localVars[0]));
            varStackFrame.GetParent();
            // Without newName, the variable built by FromModel from source is returned directly;
            // with a name, edvClient.Clone makes a copy of it under that name.
            if ((object)newName == null)
            {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }

            Microsoft.JScript.ScriptObject varParentStackFrame;
            varParentStackFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(varParentStackFrame)).localVars[0] = edvClient;
            varParentStackFrame.GetParent();
            return returnValue;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object ValueFromScript_edvcode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject varStackFrame;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            object returnValue;
            varStackFrame = v.ScriptObjectStackTop().GetParent();
            edvClient = ((EDV.EDVServer.Client)(((StackFrame)(varStackFrame)).localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(varStackFrame)).localVars[2]));
            varStackFrame.GetParent();
            // A null args reuses the caller's edvJSData; otherwise a new EDVJSData wraps args, so
            // the called code sees args as its data.
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject varParentStackFrame;
            varParentStackFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(varParentStackFrame)).localVars[0] = edvClient;
            ((StackFrame)(varParentStackFrame)).localVars[2] = edvJSData;
            varParentStackFrame.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Also flagged HasStackFrame: the stack top is this helper's own frame with the seven
        /// slots declared for it in ValueFromScript, and its parent is the ValueFromScript frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void ValueFromScript_edvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            Microsoft.JScript.ScriptObject varStackFrame;
            EDV.EDVServer.EDVJSData edvJSData;
            string toEval;
            object msg = null;
            object returnValue = null;
            varStackFrame = v.ScriptObjectStackTop().GetParent();
            edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(varStackFrame)).localVars[2]));
            varStackFrame.GetParent();
            // Loops while EDVDebug.Pause returns a non-null string. Each string is evaluated as
            // JScript, and the result, or an error text, goes back as localValues on the next
            // Pause call. The debug id is 0 when edvJSData compares equal to DBNull.Value, and a
            // null or DBNull thisObject is replaced with scriptThis.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null)
            {
                try
                {
                    // Copies the current values into the parent's slot 2 and into this frame's own
                    // slots before eval, so the evaluated text sees them.
                    Microsoft.JScript.ScriptObject varTryStackFrame;
                    varTryStackFrame = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(varTryStackFrame)).localVars[2] = edvJSData;
                    varTryStackFrame.GetParent();
                    object[] ownLocals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates in the engine's current scope, which is this helper's frame, so
                    // the text can read and assign line, localValues, thisObject and the other own
                    // slots.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads every value back after eval, because the evaluated text may have
                    // changed edvJSData or any of the locals.
                    varTryStackFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(varTryStackFrame)).localVars[2]));
                    varTryStackFrame.GetParent();
                    ownLocals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false)));
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    msg = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocals[6]));
                    // The eval result replaces localValues last, overriding any value the
                    // evaluated text assigned to it.
                    localValues = evalResult;
                }

                catch (System.Exception exception)
                {
                    // Any exception is turned into its JScript exception value, and localValues
                    // becomes "Error : " followed by that value as a string; the loop then asks
                    // Pause again.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }

            // After Pause returns null, the final values are written back to the enclosing frame's
            // slot 2 and to this frame's slots.
            Microsoft.JScript.ScriptObject varParentStackFrame;
            varParentStackFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(varParentStackFrame)).localVars[2] = edvJSData;
            varParentStackFrame.GetParent();
            object[] finalLocals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
