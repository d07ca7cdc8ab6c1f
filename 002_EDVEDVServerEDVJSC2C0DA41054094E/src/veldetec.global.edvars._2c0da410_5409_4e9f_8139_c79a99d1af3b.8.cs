/*
 * Runs the handler for a change of the NEWROW variable. When NEWROW is both Changing and has a
 * truthy Value, it sets DTMAXID.OPEN, reads NewId from the first row of DTMAXID's Rows, pads a
 * one-character id with a leading "0", writes it to ROW.ID and the literal "Nouveau" to
 * ROW.DESIGNATION, then sets DTMAXID.CLOSE. ValueFromScript pushes a JScript stack frame and wraps
 * each static helper (EdvVar, EdvCode, and the others) as a script function. The handler logic
 * runs through late bindings. Each helper takes edvClient and edvJSData from slots 0 and 2 of its
 * parent frame, calls edvServer or Variable, and writes those two slots back. State passes between
 * C# locals and frame slots only through storeLocals and loadLocals, so the slot order below must
 * stay fixed.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Diagnostics;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Handler object attached to one Variable. The script text it mirrors is kept as a static
    /// string, and all of its script-callable helpers are static methods that find their context
    /// through the engine's scope stack.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// Holds the JScript source of the handler as one concatenated string. It is assigned once
        /// by the static constructor and typed as object.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016658244E+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the first use of the type, and fills both static fields. The field
        /// values are not read anywhere in this class.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING() {
            // The script checks Changing && Value on NEWROW, then runs the OPEN / read Rows / pad
            // / write ID and DESIGNATION / CLOSE sequence. ValueFromScript performs the same steps
            // in the same order through late bindings.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT" +
                ".DATATABLE.NEWROW\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW.DTMAXID.OPEN\").Valu" +
                "e = true;\r\n\tvar rows = (edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW.DTMAXID\").Value).Rows;\r\n\tvar lNewId = " +
                "rows.Count && !rows[0].IsNull(\"NewId\") ? rows[0].Item[\"NewId\"].ToString() : \"\";\r\n\tif (lNewId.Length == 1) lNewId = \"0\" + " +
                "lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID\").Value = lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.INFO" +
                "CHARGNT.DATATABLE.ROW.DESIGNATION\").Value=\"Nouveau\";\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW.DTMAXI" +
                "D.CLOSE\").Value = true;\r\n}\r\n";
            _edvjsc_line = 23747;
        }

        private void InitializeFields() {
        }

        /// <summary>
        /// Binds the handler to variable v. The client parameter is not stored. The back-link from
        /// v to this object is only set when v is not null-like.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment inside the comparison stores v in the inherited field me before the
            // test. A null-like v is therefore still stored, but the constructor returns without
            // touching v. JScript loose equality treats DBNull.Value, the JScript null, as equal
            // to null.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            // Gives the variable a reference back to this handler through its jscObject member.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }

        /// <summary>
        /// Executes the handler. It pushes a frame of 17 locals, creates the helper function
        /// objects, evaluates the NEWROW condition, and on success performs the id and designation
        /// writes. The frame is popped in finally, whatever happens. It returns whatever slot 16
        /// held at the last reload.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Declared before the frame push so the storeLocals and loadLocals delegates can
            // capture them and swap them with frame slots 14 to 16.
            object rows = default(object);
            object lNewId = default(object);
            object returnValue = default(object);
            // The index in each JSLocalField is the slot used by storeLocals and loadLocals. The
            // helpers read slot 0 as edvClient and slot 2 as edvJSData from this frame, so
            // reordering these entries breaks every helper.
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
                        new Microsoft.JScript.JSLocalField("rows", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("lNewId", typeof(object).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 16)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Pairs with the push above. The try ensures PopScriptObject runs even when a variable
            // lookup or a late-bound member access throws.
            try {
                // Script function object for edvcodelinked, backed by the static EdvCodeLinked.
                // The string argument is its JScript source. Its own locals list edvClient and
                // edvJSData after the parameters and the return value.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer" +
                        ".edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function object for edvar, backed by EdvVar. Every variable lookup in
                // this handler goes through it via callEdvar.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != und" +
                        "efined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function object for edvarlinked, backed by EdvVarLinked. It resolves a
                // variable whose value is the name of another variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName" +
                        ", edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function object for edvarvalue, backed by EdvVarValue. It returns the
                // looked-up variable's Value directly.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t" +
                        "\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function object for edvarvalueserialized, backed by
                // EdvVarValueSerialized. Its JScript source returns null when ValueSerialized is
                // an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, " +
                        "edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn" +
                        " value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function object for edvarname, backed by EdvVarName. It returns the Name
                // of the variable, taken from edvSender when that is given.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSende" +
                        "r != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Nam" +
                        "e;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function object for edvnew, backed by EdvNew. Its locals list only
                // edvClient beyond the parameters, because EdvNew never reads edvJSData.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.Fro" +
                        "mModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function object for edvcode, backed by EdvCode. When args is given, it
                // wraps them in a fresh EDVJSData instead of reusing the current one.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === " +
                        "undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function object for edvDebugPause, backed by EdvDebugPause. The true flag
                // differs from the other helpers and matches the HasStackFrame flag on
                // EdvDebugPause, which keeps its own locals in slots 0 to 6.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:322", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar " +
                        "toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData" +
                        ".edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null" +
                        ")\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues =" +
                        " \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Cached once and used for every late-bound call and conversion below. It is the
                // same engine whose scope stack holds the frame pushed above.
                Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                object session;
                object arguments;
                // Each LateBinding resolves its member name on whatever object is put in obj just
                // before use. Separate instances are kept per access site rather than one shared
                // instance.
                Microsoft.JScript.LateBinding newRowChanging = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding newRowValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding maxIdValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding countBinding = new Microsoft.JScript.LateBinding("Count");
                Microsoft.JScript.LateBinding isNullBinding = new Microsoft.JScript.LateBinding("IsNull");
                Microsoft.JScript.LateBinding itemBinding = new Microsoft.JScript.LateBinding("Item");
                Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding lengthBinding = new Microsoft.JScript.LateBinding("Length");
                // Performs JScript == (loose) equality for the Length == 1 test, so a numeric
                // length of 1 matches.
                Microsoft.JScript.Equality lengthEquality = new Microsoft.JScript.Equality((int)JSToken.Equal);
                Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding designationValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding closeValue = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when edvClient is null-like under
                // JScript equality.
                session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null);
                // arguments comes from edvJSData.Arguments, or is null when edvJSData is
                // null-like.
                arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null);
                // Copies every C# local into its frame slot before a script-side call. This lets
                // helpers that read the parent frame, and code evaluated by the debug pause, see
                // current values. Slot numbers must match the JSLocalField list.
                Action storeLocals = delegate {
                    object[] frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = rows;
                    frame[15] = lNewId;
                    frame[16] = returnValue;
                };
                // Reads back the slots a callee may have changed. Slots 3 to 11 hold the helper
                // function objects and are not reloaded, so reassigning them from script has no
                // effect on the C# side.
                Action loadLocals = delegate {
                    object[] frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    session = frame[12];
                    arguments = frame[13];
                    rows = frame[14];
                    lNewId = frame[15];
                    returnValue = frame[16];
                };
                // Wraps one edvar(varName) call between storeLocals and loadLocals. Only the name
                // is passed, the same call form as edvar(name) in the script, and the default this
                // object of the top scope is used as this.
                Func<string, object> callEdvar = delegate(string varName) {
                    storeLocals();
                    object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            varName}, false, false, engine);
                    loadLocals();
                    return result;
                };
                // Evaluates rows[0]. The bracket flag (last bool before the engine) makes
                // CallValue index into rows instead of invoking it, with locals saved and restored
                // around the call.
                Func<object> firstRow = delegate {
                    storeLocals();
                    object row = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), rows, new object[] {
                            0}, false, true, engine);
                    loadLocals();
                    return row;
                };
                // First lookup of NEWROW, used only to read its Changing member.
                newRowChanging.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW"), engine);
                // Uses JScript truthiness: false, 0, an empty string, null and undefined all skip
                // the whole handler.
                if (Microsoft.JScript.Convert.ToBoolean(newRowChanging.GetNonMissingValue(), true)) {
                    // NEWROW is looked up a second time for its Value, matching the two separate
                    // edvar calls in the script.
                    newRowValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW"), engine);
                    if (Microsoft.JScript.Convert.ToBoolean(newRowValue.GetNonMissingValue(), true)) {
                        // OPEN is set to true before DTMAXID's Value is read, and CLOSE is set
                        // only after ROW.ID and ROW.DESIGNATION are written. Keep this bracket
                        // when changing the order of steps.
                        openValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW.DTMAXID.OPEN"), engine);
                        openValue.SetValue(true);
                        maxIdValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW.DTMAXID"), engine);
                        // rows is DTMAXID.Value.Rows. It is stored in the captured local so that
                        // storeLocals puts it in slot 14, and firstRow can index it.
                        rowsBinding.obj = Microsoft.JScript.Convert.ToObject(maxIdValue.GetNonMissingValue(), engine);
                        rows = rowsBinding.GetNonMissingValue();
                        // Count is tested for truthiness. A count of 0 skips the row read and
                        // leaves newId as the empty string.
                        countBinding.obj = Microsoft.JScript.Convert.ToObject(rows, engine);
                        // Default id when there are no rows or when the first row's NewId is null.
                        object newId = "";
                        if (Microsoft.JScript.Convert.ToBoolean(countBinding.GetNonMissingValue(), true)) {
                            // Calls IsNull("NewId") on the first row. The row is fetched again
                            // through firstRow for the Item access below, rather than reused.
                            isNullBinding.obj = Microsoft.JScript.Convert.ToObject(firstRow(), engine);
                            object isNullResult = isNullBinding.Call(new object[] {
                                        "NewId"}, false, false, engine);
                            // Reloads locals after the late-bound call, in case script code run by
                            // it changed frame slots.
                            loadLocals();
                            if (!Microsoft.JScript.Convert.ToBoolean(isNullResult, true)) {
                                // Item is called with the bracket flag, so this reads
                                // Item["NewId"] from the first row.
                                itemBinding.obj = Microsoft.JScript.Convert.ToObject(firstRow(), engine);
                                object idValue = itemBinding.Call(new object[] {
                                            "NewId"}, false, true, engine);
                                loadLocals();
                                // A non-null id is turned into text with its own ToString, so a
                                // number 7 becomes "7".
                                if (idValue != null) {
                                    newId = idValue.ToString();
                                } else {
                                    toStringBinding.obj = Microsoft.JScript.Convert.ToObject(idValue, engine);
                                    newId = toStringBinding.Call(new object[0], false, false, engine);
                                }
                                loadLocals();
                            }
                        }
                        // Padding example: NewId 7 gives "7", Length 1, so lNewId becomes "07". An
                        // id of 12 stays "12". An empty id has Length 0 and stays "", so ROW.ID is
                        // set to "".
                        lNewId = newId;
                        lengthBinding.obj = Microsoft.JScript.Convert.ToObject(lNewId, engine);
                        if (lengthEquality.EvaluateEquality(lengthBinding.GetNonMissingValue(), 1)) {
                            lNewId = ("0" + Microsoft.JScript.Convert.ToString(lNewId, true));
                        }
                        // Writes the padded id into ROW.ID through the Value setter of the
                        // variable returned by edvar.
                        rowIdValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"), engine);
                        rowIdValue.SetValue(lNewId);
                        // The designation of the new row is set to the fixed literal "Nouveau".
                        designationValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.DESIGNATION"), engine);
                        designationValue.SetValue("Nouveau");
                        // Sets CLOSE on DTMAXID after both row fields are written, ending the
                        // OPEN/CLOSE bracket started above.
                        closeValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.NEWROW.DTMAXID.CLOSE"), engine);
                        closeValue.SetValue(true);
                    }
                }
                // Final sync of all locals into the frame before it is popped. Nothing reads the
                // frame after the pop here.
                storeLocals();
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // No step of the handler assigns returnValue. It holds whatever slot 16 contained at
            // the last loadLocals.
            return returnValue;
        }

        /// <summary>
        /// Resolves the variable named pvarlink, converts its Value to a string, appends psubvar,
        /// and runs edvcode on the result. For example, a Value of "A.B" with psubvar ".X" runs
        /// edvcode("A.B.X") with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the engine's top scope object is taken as the frame pushed by
            // ValueFromScript. Slot 0 is read as edvClient and slot 2 as edvJSData, so that layout
            // is a precondition for calling this helper.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called late-bound, so a null or undefined Value fails here before
            // edvcode runs.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // After the call, slots 0 and 2 of the parent frame are written back with the values
            // this helper used, the same closing step every helper performs.
            Microsoft.JScript.ScriptObject parentFrameAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentFrameAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentFrameAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the IVariable named varName. When edvSender is given, the name is looked up
        /// through its indexer. Otherwise the lookup goes through edvServer.edvar with the caller's
        /// client and data from the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // JScript equality with null also matches undefined and DBNull.Value, so an omitted or
            // null-like edvSender takes the edvServer path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject parentFrameAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentFrameAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentFrameAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Two-step lookup: the Value of the variable varLinkName is converted to a string and used
        /// as the name of the variable to return. For example, if its Value is "P.Q", this returns
        /// edvar("P.Q").
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentFrameAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentFrameAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentFrameAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Returns only the Value of the variable found by name through edvServer.edvar, using the
        /// client and data from slots 0 and 2 of the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parentFrameAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentFrameAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentFrameAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the variable's ValueSerialized, except that an array-typed value is replaced by
        /// DBNull.Value, the JScript null. GetType and IsArray are resolved late-bound on the
        /// value.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object value;
            object returnValue = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // IsArray is tested with JScript truthiness. Any non-array value, including strings
            // and numbers, is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            Microsoft.JScript.ScriptObject parentFrameAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentFrameAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentFrameAfter.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Returns the Name of a variable. It indexes edvSender when one is given under JScript
        /// equality with null, otherwise it looks the name up through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject parentFrameAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentFrameAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentFrameAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Builds a variable from source through Variable.FromModel. When newName is given, the
        /// client clones that result under the new name. Only slot 0 of the parent frame is read
        /// and written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            // A null newName returns the model-built variable without going through the client's
            // Clone.
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject parentFrameAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrameAfter)).localVars[0] = edvClient;
            parentFrameAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Runs edvServer.edvcode on pvar. A non-null args is wrapped in a new EDVJSData, otherwise
        /// the caller's edvJSData from slot 2 is passed on unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject parentFrameAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentFrameAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            parentFrameAfter.GetParent();
            return result;
        }

        /// <summary>
        /// Debug loop. EDVDebug.Pause returns an expression to evaluate, or null to resume. Each
        /// expression is evaluated in this function's frame, and its result, or "Error : " plus the
        /// exception text, becomes localValues for the next Pause call. This method keeps its own
        /// stack frame of seven slots, synced before and after each evaluation.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object exceptionValue = default(object);
            object returnValue = default(object);
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            // The debug id is 0 when edvJSData is null-like. thisObject falls back to @this when
            // it is null or DBNull.Value. The loop only ends when Pause returns null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null) {
                try {
                    // Before evaluating, edvJSData is written to slot 2 of the parent frame and
                    // every local to this frame's slots 0 to 6, so the evaluated expression can
                    // read them by name.
                    Microsoft.JScript.ScriptObject parentBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentBeforeEval)).localVars[2] = edvJSData;
                    parentBeforeEval.GetParent();
                    object[] localsBeforeEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localsBeforeEval[0] = line;
                    localsBeforeEval[1] = localValues;
                    localsBeforeEval[2] = thisObject;
                    localsBeforeEval[3] = toEval;
                    localsBeforeEval[4] = exceptionValue;
                    localsBeforeEval[5] = returnValue;
                    localsBeforeEval[6] = edvJSData;
                    // Evaluated with this engine, so the expression runs against the scope stack
                    // that currently holds this function's frame.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads edvJSData and all seven locals, because the evaluated expression may
                    // have assigned any of them. line is coerced back to Int32.
                    Microsoft.JScript.ScriptObject parentAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentAfterEval)).localVars[2]));
                    parentAfterEval.GetParent();
                    object[] localsAfterEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = localsAfterEval[1];
                    thisObject = localsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(localsAfterEval[3], true);
                    exceptionValue = localsAfterEval[4];
                    returnValue = localsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEval[6]));
                    // The evaluation result overwrites localValues, replacing any value the
                    // expression assigned to localValues itself.
                    localValues = evalResult;
                }
                catch (System.Exception e) {
                    // Any exception from the evaluation, or from the reload steps before it, is
                    // converted to its JScript value and reported to the next Pause as an "Error :
                    // " string, and the loop continues.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true));
                }
            }
            // After the loop ends, edvJSData is written back to slot 2 of the parent frame and
            // every local to this frame, the same closing step the other helpers perform.
            Microsoft.JScript.ScriptObject parentFrameAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrameAfter)).localVars[2] = edvJSData;
            parentFrameAfter.GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            localsAfter[0] = line;
            localsAfter[1] = localValues;
            localsAfter[2] = thisObject;
            localsAfter[3] = toEval;
            localsAfter[4] = exceptionValue;
            localsAfter[5] = returnValue;
            localsAfter[6] = edvJSData;
        }
    }
}
