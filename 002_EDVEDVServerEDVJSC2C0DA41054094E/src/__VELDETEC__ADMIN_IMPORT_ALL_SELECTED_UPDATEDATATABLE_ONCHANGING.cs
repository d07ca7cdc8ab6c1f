/*
 * Runs a change handler that, when the UPDATEDATATABLE variable is changing, copies
 * comma-separated selection, file, purge and synchro lists into the rows of the import DATATABLE
 * and then sets that table's VALIDATE variable to true. The class keeps the handler's JScript text
 * in a static field, and its ValueFromScript method performs the same steps with Microsoft.JScript
 * late binding over a stack frame it pushes. Nine static methods back the helper script functions,
 * such as edvar and edvcode, that ValueFromScript declares. These helpers read the client from
 * slot 0 or the script data from slot 2 of the enclosing frame, or both, and write them back
 * before returning. For that reason ValueFromScript stores its locals into the frame before each
 * call made through callScript and reloads them afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Handler type derived from JSCVariable: an instance links itself to one server variable and
    /// runs its handler through ValueFromScript.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the handler's JScript source, set once by the static constructor; ValueFromScript
        /// carries out the steps written in this text.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016655505e+21;

        public static int _edvjsc_line;

        // Constructors
        static __VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING() {
            // Static constructor: fills the source and line fields once for the type, before first
            // use.
            __VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING._edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.UPDATEDATATABLE\").Changing)\r\n{\t\r\n\tvar lRowsDest = edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE\").Rows;\r\n\tvar lRowsSelected = (edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED\").Value).Split(\",\");\r\n\tif (lRowsSelected.length < lRowsDest.Count)\r\n\t\tedvServer.Error = \"Import.Selected.UpdateTable : Source et destination sont incohérentes.\\n\"\r\n\t\t\t\t + lRowsDest.Count + \" lignes attendues, \" + lRowsSelected.length + \" lignes fournies\";\r\n\telse\r\n\t{\r\n\t\tvar lFiles = (edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.FILES\").Value).Split(\",\");\r\n\t\tvar lPurges = (edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.PURGES\").Value).Split(\",\");\r\n\t\tvar lSynchros = (edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.SYNCHROS\").Value).Split(\",\");\r\nedvServer.Info = lRowsDest.Count;\r\n\t\tfor(var lnRow = 0; lnRow< lRowsDest.Count; lnRow++)\r\n\t\t{\r\n\t\t\tif (lFiles[lnRow].length>1)\r\n\t\t\t{\r\n\t\t\t\tlRowsDest[lnRow][\"Selected\"] = true;\r\n\t\t\t\tlRowsDest[lnRow][\"FileName\"] = lFiles[lnRow];\r\n\t\t\t}\r\n\t\t\telse\r\n\t\t\t\tlRowsDest[lnRow][\"Selected\"] = false;\t\t\t\t\t\r\n\r\n\t\t\tif (lRowsSelected[lnRow]==\"false\" || lRowsSelected[lnRow]==\"0\")\r\n\t\t\t\tlRowsDest[lnRow][\"Selected\"] = false;\r\n\t\t\t\t\t\t\r\n\t\t\tlRowsDest[lnRow][\"Purge\"] = lPurges[lnRow]!=\"false\" && lPurges[lnRow]!=\"0\";\r\n\t\t\tlRowsDest[lnRow][\"Synchroniser\"] = lSynchros[lnRow]!=\"false\" && lSynchros[lnRow]!=\"0\";\r\n\t\t\tlRowsDest[lnRow][\"Parametres\"] = \"X\" + (lRowsDest[lnRow][\"Selected\"] ? \"1\" : 0)\r\n\t\t\t\t\t\t\t+ \"|P\" + (lRowsDest[lnRow][\"Purge\"] ? \"1\" : 0)\r\n\t\t\t\t\t\t\t+ \"|S\" + (lRowsDest[lnRow][\"Synchroniser\"] ? \"1\" : 0)\r\n\t\t\t\t\t\t\t+ \"|F\" + lRowsDest[lnRow][\"FileName\"];\r\n\t\t}\r\n\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE.VALIDATE\").Value = true;\r\n\t}\r\n}\r\n";
            __VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING._edvjsc_line = 47103;
        }

        private void InitializeFields() {
        }

        /// <summary>
        /// Binds the instance to server variable v: the inherited me field takes v, and the
        /// variable's jscObject is pointed back at this instance unless v compares equal to
        /// DBNull.Value under JScript equality. The edvClient argument is not used here.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment sits inside the test, so me is set even when the constructor returns
            // early.
            if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }

        /// <summary>
        /// Runs the handler for one change. It pushes a frame with 21 slots (0-20) named after the
        /// script's parameters, helper functions and locals, declares the helper functions, and
        /// then evaluates the handler through late binding. Slots 0 and 2 must hold the current
        /// client and script data whenever a helper runs, because the helpers read them from this
        /// frame. The frame is popped in finally, so it is removed even when a call throws.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // C# copies of the script's locals; frame slots 14-19 mirror them. lnRow is a double
            // because script numbers are doubles.
            object lRowsDest = null;
            object lRowsSelected = null;
            object lFiles = null;
            object lPurges = null;
            object lSynchros = null;
            double lnRow = 0;
            object returnValue = null;
            // The engine comes from the INeedEngine interface and is shared by every binding and
            // call below.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // The slot order here is the index contract used by storeLocals, loadLocals and the
            // static helpers. Moving an entry would break the slot 0 (client) and slot 2 (script
            // data) lookups they make.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new JSLocalField("session", typeof(object).TypeHandle, 12),
                        new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new JSLocalField("lRowsDest", typeof(object).TypeHandle, 14),
                        new JSLocalField("lRowsSelected", typeof(object).TypeHandle, 15),
                        new JSLocalField("lFiles", typeof(object).TypeHandle, 16),
                        new JSLocalField("lPurges", typeof(object).TypeHandle, 17),
                        new JSLocalField("lSynchros", typeof(object).TypeHandle, 18),
                        new JSLocalField("lnRow", typeof(double).TypeHandle, 19),
                        new JSLocalField("return value", typeof(object).TypeHandle, 20)}, engine);
            try {
                // Each declaration ties a script function name to a static method of this class
                // (here EdvCodeLinked), lists its parameters and frame fields, and keeps the
                // function's JScript text. storeLocals places the resulting ScriptFunction objects
                // in slots 3-11.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                    "pvarlink",
                    "psubvar"}, new JSLocalField[] {
                    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

                // edvar resolves a variable by name. The handler uses it for every variable it
                // touches, and each call reaches the static Edvar method through callScript.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                    "varName",
                    "edvSender"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

                // Declared so the script environment is complete; the handler text itself calls
                // only edvar.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                    "varLinkName"}, new JSLocalField[] {
                    new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);

                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                    "varName"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);

                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                    "varName"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("value", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);

                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                    "varName",
                    "edvSender"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);

                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                    "source",
                    "newName"}, new JSLocalField[] {
                    new JSLocalField("source", typeof(object).TypeHandle, 0),
                    new JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);

                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                    "pvar",
                    "args"}, new JSLocalField[] {
                    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new JSLocalField("args", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);

                // The must-save-stack-locals argument is true only for this declaration. This
                // matches the HasStackFrame attribute on EdvDebugPause, which stores its own
                // locals in slots 0-6 of its frame.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_UPDATEDATATABLE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                    "line",
                    "localValues",
                    "thisObject"}, new JSLocalField[] {
                    new JSLocalField("line", typeof(int).TypeHandle, 0),
                    new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new JSLocalField("msg:625", typeof(object).TypeHandle, 4),
                    new JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

                // Each member-access site gets its own LateBinding, named after the member it
                // reads or calls, and its obj is set just before use. The Relational and Equality
                // objects likewise carry the operator token they evaluate.
                LateBinding changingBinding = new LateBinding("Changing");
                LateBinding rowsBinding = new LateBinding("Rows");
                LateBinding selectedValueBinding = new LateBinding("Value");
                LateBinding selectedSplitBinding = new LateBinding("Split");
                LateBinding selectedLengthBinding = new LateBinding("length");
                LateBinding destCountBinding = new LateBinding("Count");
                // Compares the SELECTED list length with the table row count.
                Relational sizeLessThan = new Relational((int)JSToken.LessThan);
                LateBinding errorCountBinding = new LateBinding("Count");
                LateBinding errorLengthBinding = new LateBinding("length");
                LateBinding filesValueBinding = new LateBinding("Value");
                LateBinding filesSplitBinding = new LateBinding("Split");
                LateBinding purgesValueBinding = new LateBinding("Value");
                LateBinding purgesSplitBinding = new LateBinding("Split");
                LateBinding synchrosValueBinding = new LateBinding("Value");
                LateBinding synchrosSplitBinding = new LateBinding("Split");
                LateBinding infoCountBinding = new LateBinding("Count");
                LateBinding loopCountBinding = new LateBinding("Count");
                // Loop condition: lnRow < row count.
                Relational rowLessThan = new Relational((int)JSToken.LessThan);
                LateBinding fileLengthBinding = new LateBinding("length");
                // Tests whether a FILES entry is longer than one character.
                Relational fileLengthGreaterThan = new Relational((int)JSToken.GreaterThan);
                // Equal comparisons of a SELECTED entry with "false" and "0".
                Equality selectedFalseEquality = new Equality((int)JSToken.Equal);
                Equality selectedZeroEquality = new Equality((int)JSToken.Equal);
                // Not-equal comparison objects used for the Purge and Synchroniser flags.
                Equality purgeFalseInequality = new Equality((int)JSToken.NotEqual);
                Equality purgeZeroInequality = new Equality((int)JSToken.NotEqual);
                Equality synchroFalseInequality = new Equality((int)JSToken.NotEqual);
                Equality synchroZeroInequality = new Equality((int)JSToken.NotEqual);
                LateBinding validateValueBinding = new LateBinding("Value");

                // When edvClient or edvJSData compares equal to DBNull.Value under JScript
                // equality, session or arguments is null instead of being read from it.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Copies every C# local into the current frame so script code and helpers see
                // up-to-date values. Slots 0 and 2 matter most, because the static helpers read
                // the client and script data from them.
                Action storeLocals = () => {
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
                    locals[12] = session;
                    locals[13] = arguments;
                    locals[14] = lRowsDest;
                    locals[15] = lRowsSelected;
                    locals[16] = lFiles;
                    locals[17] = lPurges;
                    locals[18] = lSynchros;
                    // lnRow is stored as a double, so script code reading slot 19 sees a number.
                    locals[19] = lnRow;
                    locals[20] = returnValue;
                };
                // Reloads the locals after a script call, since helpers write slots 0 and 2 back.
                // The helper functions in slots 3-11 are not reloaded because this method never
                // reassigns them.
                Action loadLocals = () => {
                    object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)locals[0];
                    edvSender = (EDV.EDVServer.Variable)locals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    session = locals[12];
                    arguments = locals[13];
                    lRowsDest = locals[14];
                    lRowsSelected = locals[15];
                    lFiles = locals[16];
                    lPurges = locals[17];
                    lSynchros = locals[18];
                    // Slot 19 can hold any script value, so it is converted back to a number.
                    lnRow = Microsoft.JScript.Convert.ToNumber(locals[19]);
                    returnValue = locals[20];
                };
                // Wraps one late-bound call. With brackets false it calls target as a function, as
                // in edvar("…"); with brackets true it indexes target, as in lRowsDest[lnRow]. The
                // this object is the default this of the activation object on top of the engine
                // stack, which is the frame pushed above.
                Func<object, object[], bool, object> callScript = (target, callArguments, brackets) => {
                    storeLocals();
                    object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, callArguments, false, brackets, engine);
                    loadLocals();
                    return result;
                };
                // Reads lRowsDest[lnRow][column]. The row is fetched through callScript and then
                // indexed by the column name, with rows passed as the this object, and the locals
                // are reloaded afterwards. The Parametres step uses this so its flags come from
                // what the row now stores.
                Func<string, object> readCurrentCell = (column) => {
                    object rows = lRowsDest;
                    object row = callScript(lRowsDest, new object[] { lnRow }, true);
                    object cell = LateBinding.CallValue(rows, row, new object[] { column }, false, true, engine);
                    loadLocals();
                    return cell;
                };

                // Looks up the UPDATEDATATABLE variable. Its Changing property, read late-bound
                // and converted with JScript truthiness, decides whether anything else runs; when
                // it is false, the method only stores its locals and returns.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(callScript(edvar, new object[] {
                            ".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.UPDATEDATATABLE"}, false), engine);
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                    rowsBinding.obj = Microsoft.JScript.Convert.ToObject(callScript(edvar, new object[] {
                                ".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE"}, false), engine);
                    // lRowsDest holds the Rows collection of the import DATATABLE. Rows are
                    // indexed by lnRow, and cells by column name.
                    lRowsDest = rowsBinding.GetNonMissingValue();

                    selectedValueBinding.obj = Microsoft.JScript.Convert.ToObject(callScript(edvar, new object[] {
                                ".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED"}, false), engine);
                    // Splits the SELECTED value on commas; for "1,0,1" the result has three
                    // entries. Split is called straight on the binding rather than through
                    // callScript, so only loadLocals follows it.
                    selectedSplitBinding.obj = Microsoft.JScript.Convert.ToObject(selectedValueBinding.GetNonMissingValue(), engine);
                    object selectedSplit = selectedSplitBinding.Call(new object[] { "," }, false, false, engine);
                    loadLocals();
                    lRowsSelected = selectedSplit;

                    // Both the array length and the row Count are read through late binding before
                    // they are compared. A negative comparison result is taken as "less than".
                    selectedLengthBinding.obj = Microsoft.JScript.Convert.ToObject(lRowsSelected, engine);
                    object selectedLength = selectedLengthBinding.GetNonMissingValue();
                    destCountBinding.obj = Microsoft.JScript.Convert.ToObject(lRowsDest, engine);
                    // A SELECTED list shorter than the row count stops the update. Example: 3 rows
                    // with SELECTED "1,0" give length 2 < 3, so Error becomes the mismatch message
                    // ending "3 lignes attendues, 2 lignes fournies". A longer list passes, and
                    // its extra entries are ignored because the loop runs over the rows only.
                    if (sizeLessThan.EvaluateRelational(selectedLength, destCountBinding.GetNonMissingValue()) < 0) {
                        // Five pieces: fixed text ending in a newline, expected row count,
                        // separator, supplied entry count, closing text.
                        string[] message = new string[5];
                        message[0] = "Import.Selected.UpdateTable : Source et destination sont incohérentes.\n";
                        errorCountBinding.obj = Microsoft.JScript.Convert.ToObject(lRowsDest, engine);
                        message[1] = Microsoft.JScript.Convert.ToString(errorCountBinding.GetNonMissingValue(), true);
                        message[2] = " lignes attendues, ";
                        errorLengthBinding.obj = Microsoft.JScript.Convert.ToObject(lRowsSelected, engine);
                        message[3] = Microsoft.JScript.Convert.ToString(errorLengthBinding.GetNonMissingValue(), true);
                        message[4] = " lignes fournies";
                        // Neither the table nor VALIDATE is touched on this path.
                        EDV.EDVServer.edvServer.Error = string.Concat(message);
                    } else {
                        // FILES, PURGES and SYNCHROS are split on commas in the same way as
                        // SELECTED. The loop indexes each of these arrays by the row index, and
                        // only SELECTED was checked against the row count.
                        filesValueBinding.obj = Microsoft.JScript.Convert.ToObject(callScript(edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.FILES"}, false), engine);
                        filesSplitBinding.obj = Microsoft.JScript.Convert.ToObject(filesValueBinding.GetNonMissingValue(), engine);
                        object filesSplit = filesSplitBinding.Call(new object[] { "," }, false, false, engine);
                        loadLocals();
                        lFiles = filesSplit;

                        purgesValueBinding.obj = Microsoft.JScript.Convert.ToObject(callScript(edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.PURGES"}, false), engine);
                        purgesSplitBinding.obj = Microsoft.JScript.Convert.ToObject(purgesValueBinding.GetNonMissingValue(), engine);
                        object purgesSplit = purgesSplitBinding.Call(new object[] { "," }, false, false, engine);
                        loadLocals();
                        lPurges = purgesSplit;

                        synchrosValueBinding.obj = Microsoft.JScript.Convert.ToObject(callScript(edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.SYNCHROS"}, false), engine);
                        synchrosSplitBinding.obj = Microsoft.JScript.Convert.ToObject(synchrosValueBinding.GetNonMissingValue(), engine);
                        object synchrosSplit = synchrosSplitBinding.Call(new object[] { "," }, false, false, engine);
                        loadLocals();
                        lSynchros = synchrosSplit;

                        infoCountBinding.obj = Microsoft.JScript.Convert.ToObject(lRowsDest, engine);
                        // Info receives the row count as text before the loop starts.
                        EDV.EDVServer.edvServer.Info = Microsoft.JScript.Convert.ToString(infoCountBinding.GetNonMissingValue(), true);
                        lnRow = 0;
                        // Row loop from 0 to Count-1. Count is read again on each pass, and the
                        // loop exits when the comparison result is not negative.
                        while (true) {
                            object currentRow = lnRow;
                            loopCountBinding.obj = Microsoft.JScript.Convert.ToObject(lRowsDest, engine);
                            if (!(rowLessThan.EvaluateRelational(currentRow, loopCountBinding.GetNonMissingValue()) < 0)) {
                                break;
                            }

                            // Reads lFiles[lnRow] and its length. An entry of two or more
                            // characters selects the row and becomes its FileName; an empty or
                            // one-character entry deselects the row and leaves FileName as it was.
                            // Example: FILES "a.csv,,x" makes rows 0, 1 and 2 Selected true, false
                            // and false, and sets FileName only on row 0.
                            fileLengthBinding.obj = Microsoft.JScript.Convert.ToObject(callScript(lFiles, new object[] { lnRow }, true), engine);
                            if (fileLengthGreaterThan.EvaluateRelational(fileLengthBinding.GetNonMissingValue(), 1) > 0) {
                                // Each row access fetches lRowsDest[lnRow] again through
                                // callScript, and the named column is then set on that row.
                                LateBinding.SetIndexedPropertyValueStatic(callScript(lRowsDest, new object[] { lnRow }, true), new object[] {
                                            "Selected"}, true);
                                LateBinding.SetIndexedPropertyValueStatic(callScript(lRowsDest, new object[] { lnRow }, true), new object[] {
                                            "FileName"}, callScript(lFiles, new object[] { lnRow }, true));
                            } else {
                                LateBinding.SetIndexedPropertyValueStatic(callScript(lRowsDest, new object[] { lnRow }, true), new object[] {
                                            "Selected"}, false);
                            }

                            // A SELECTED entry of exactly "false" or "0" then clears Selected,
                            // overriding the file-based value; any other text, such as "1", leaves
                            // it alone. So a row ends up selected only when its file entry is
                            // longer than one character and its SELECTED entry is neither of those
                            // two.
                            if (selectedFalseEquality.EvaluateEquality(callScript(lRowsSelected, new object[] { lnRow }, true), "false")
                                || selectedZeroEquality.EvaluateEquality(callScript(lRowsSelected, new object[] { lnRow }, true), "0")) {
                                LateBinding.SetIndexedPropertyValueStatic(callScript(lRowsDest, new object[] { lnRow }, true), new object[] {
                                            "Selected"}, false);
                            }

                            // Purge is computed from the row's PURGES entry compared with "false"
                            // and "0", each comparison going through its own not-equal Equality
                            // object. The resulting boolean is written into the row's Purge
                            // column.
                            object purgeRow = callScript(lRowsDest, new object[] { lnRow }, true);
                            bool purge = !purgeFalseInequality.EvaluateEquality(callScript(lPurges, new object[] { lnRow }, true), "false")
                                && !purgeZeroInequality.EvaluateEquality(callScript(lPurges, new object[] { lnRow }, true), "0");
                            LateBinding.SetIndexedPropertyValueStatic(purgeRow, new object[] {
                                        "Purge"}, purge);

                            // Synchroniser is set from the row's SYNCHROS entry using the same
                            // pair of comparisons.
                            object synchroRow = callScript(lRowsDest, new object[] { lnRow }, true);
                            bool synchro = !synchroFalseInequality.EvaluateEquality(callScript(lSynchros, new object[] { lnRow }, true), "false")
                                && !synchroZeroInequality.EvaluateEquality(callScript(lSynchros, new object[] { lnRow }, true), "0");
                            LateBinding.SetIndexedPropertyValueStatic(synchroRow, new object[] {
                                        "Synchroniser"}, synchro);

                            // Parametres joins eight pieces read back from the row: "X", the
                            // Selected flag, "|P", the Purge flag, "|S", the Synchroniser flag,
                            // "|F" and FileName. A flag becomes "1" when its cell converts to true
                            // and "0" otherwise. Example: Selected true, Purge false, Synchroniser
                            // true and FileName "a.csv" give "X1|P0|S1|Fa.csv". For a row whose
                            // FileName was not set here, whatever the cell already holds is
                            // converted to text.
                            object parametresRow = callScript(lRowsDest, new object[] { lnRow }, true);
                            string[] parametres = new string[8];
                            parametres[0] = "X";
                            parametres[1] = !Microsoft.JScript.Convert.ToBoolean(readCurrentCell("Selected"), true) ? "0" : "1";
                            parametres[2] = "|P";
                            parametres[3] = !Microsoft.JScript.Convert.ToBoolean(readCurrentCell("Purge"), true) ? "0" : "1";
                            parametres[4] = "|S";
                            parametres[5] = !Microsoft.JScript.Convert.ToBoolean(readCurrentCell("Synchroniser"), true) ? "0" : "1";
                            parametres[6] = "|F";
                            parametres[7] = Microsoft.JScript.Convert.ToString(readCurrentCell("FileName"), true);
                            LateBinding.SetIndexedPropertyValueStatic(parametresRow, new object[] {
                                        "Parametres"}, string.Concat(parametres));
                            // Increments the C# copy; the next callScript stores it into slot 19.
                            lnRow += 1;
                        }

                        // After every row is written, the DATATABLE.VALIDATE variable's Value is
                        // set to true. This happens only on the path that passed the length check.
                        validateValueBinding.obj = Microsoft.JScript.Convert.ToObject(callScript(edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.IMPORT.ALL.DATATABLE.VALIDATE"}, false), engine);
                        validateValueBinding.SetValue(true);
                    }
                }
                // Final store, so the frame holds the end state before it is popped.
                storeLocals();
            } finally {
                // Pops the frame pushed at the start, on both normal and exceptional exit.
                engine.PopScriptObject();
            }
            // returnValue is only ever reloaded from slot 20, which storeLocals fills from
            // returnValue itself; it starts as null.
            return returnValue;
        }

        /// <summary>
        /// Backs edvcodelinked. It reads the client (slot 0) and script data (slot 2) from the
        /// enclosing frame, takes the Value of the variable named pvarlink, converts it with
        /// ToString and appends psubvar, then runs edvServer.edvcode on the result. Example: if
        /// that variable holds ".A.B" and psubvar is ".C", the code of ".A.B.C" is run. Both slots
        /// are written back before returning.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)parentScope).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            object[] callerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return returnValue;
        }

        /// <summary>
        /// Backs edvar. When edvSender is not null under JScript equality, the name is looked up
        /// with edvSender's indexer. Otherwise the lookup goes through edvServer.edvar, using the
        /// client and script data from slots 0 and 2 of the enclosing frame, and both slots are
        /// written back afterwards.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName];
            } else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            object[] callerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return returnValue;
        }

        /// <summary>
        /// Resolves a variable through another one: the Value of varLinkName is converted with
        /// ToString and used as the name for a second edvServer.edvar lookup. Example: if
        /// varLinkName's variable holds ".X.Y", the variable ".X.Y" is returned.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            object[] callerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return returnValue;
        }

        /// <summary>
        /// Returns the Value of the named variable. The lookup uses slots 0 and 2 of the enclosing
        /// frame, and both slots are written back afterwards.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            object[] callerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return returnValue;
        }

        /// <summary>
        /// Returns the named variable's ValueSerialized, except that a value whose runtime type is
        /// an array is replaced by DBNull.Value. GetType and IsArray are both read through late
        /// binding.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object value;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            } else {
                returnValue = value;
            }
            object[] callerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return returnValue;
        }

        /// <summary>
        /// Returns the Name of the variable found by the same two-way lookup as Edvar: edvSender's
        /// indexer when edvSender is not null, otherwise edvServer.edvar.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName].Name;
            } else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            object[] callerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return returnValue;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, the client
        /// from slot 0 clones that variable under the new name instead of it being returned
        /// directly. Only slot 0 is read and written back, since no script data is needed.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
            if (newName == null) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            } else {
                returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return returnValue;
        }

        /// <summary>
        /// Runs edvServer.edvcode on pvar. A non-null args is wrapped in a new EDVJSData so the
        /// called code sees those arguments; otherwise the current script data from slot 2 is
        /// passed on. Slots 0 and 2 are written back afterwards.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            object[] callerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return returnValue;
        }

        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After evaluation the values are reloaded from the frames to pick up any
                    // assignments the text made; localValues is then replaced by the evaluation
                    // result.
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
                    locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    // The evaluated text may have put any value in slot 0, so it is coerced back
                    // to an int.
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
                    localValues = evaluated;
                } catch (System.Exception exception) {
                    // The caught exception becomes its script value so it can be built into text.
                    // localValues then carries "Error : " followed by that text into the next
                    // Pause call.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // On exit the frame slots receive the final values, in the same way as the store made
            // before each evaluation.
            object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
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
