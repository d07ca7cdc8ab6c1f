/*
 * Runs one event script for a field that applies an afternoon start time to quota rows, and
 * supplies the helper functions that script can call. When the UPDATE variable reports Changing,
 * ValueFromScript adds the HEURES and MINUTES values into a minute count, selects rows in
 * QuotasDateGrp whose DateDebut hour is not zero, and rewrites each row's DateDebut as that day's
 * midnight plus the minute count; it then does the same for QuotasDateGrpMembre. All state lives
 * in one 18-slot JScript stack frame: the locals array is copied into the frame before each script
 * call and read back after, and the nested Edv* functions read and write slots 0 and 2 of the
 * parent frame. The frame is pushed on entry and popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using EDV.EDVInterfaces;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Script-backed variable handler: the constructor attaches an instance to a server variable,
    /// and ValueFromScript runs the compiled body whose JScript text is kept in _edvjsc_source.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// JScript text that ValueFromScript carries out step by step; it is assigned once, in the
        /// static constructor.
        /// </summary>
        public static System.Object _edvjsc_source;

        public const double _edvjsc_time = 1.833186701665894e+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Index of "addMinutes" in the frame pushed by ValueFromScript; every slot constant must
        /// equal the index given to the matching JSLocalField, or StoreLocals and LoadLocals will
        /// copy values into the wrong names.
        /// </summary>
        private const int AddMinutesSlot = 14;

        /// <summary>
        /// Frame slot holding the select result; each of the two table passes overwrites it in
        /// turn.
        /// </summary>
        private const int DataSlot = 15;

        /// <summary>
        /// Frame slot holding the current row; UpdateRow reads the DateDebut and key columns from
        /// whatever is stored here.
        /// </summary>
        private const int RowSlot = 16;

        /// <summary>
        /// Frame slot named "return value", which is the value ValueFromScript hands back to its
        /// caller.
        /// </summary>
        private const int ReturnValueSlot = 17;

        /// <summary>
        /// Name of the variable whose Value is passed to edv.Data; OpenDataSource looks it up again
        /// on every select and on every row update instead of caching it.
        /// </summary>
        private const string SourceVariable = ".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE";
        
        /// <summary>
        /// Runs once per type, before first use, and fills the two static fields.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING() {
            // The script turns hours and minutes into one minute count and sets each matching row
            // to midnight of its own day plus that count: HEURES 14 and MINUTES 30 give 14*60+30 =
            // 870, so a row starting at 09:15 becomes 14:30 on the same day. Rows are matched for
            // update on their old DateDebut plus the key columns.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.APRESMIDI.UPDATE\").Changing)\r\n{\r\n" +
                "\tvar addMinutes = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.APRESMIDI.HEURES\").Value * 60 + edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.APRESMIDI.MINUTES\").Value;\r\n" +
                "\tvar data = edv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).select(\"SELECT * FROM QuotasDateGrp WHERE FORMAT(DateDebut, 'hh') <> '00'\");\r\n" +
                "\tfor(var row in data.Rows)\r\n" +
                "\t\tedv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).execute(\"UPDATE QuotasDateGrp SET DateDebut = :NEWDATE\"\r\n" +
                "\t\t\t\t+ \" WHERE IdReferent = :IDREFERENT\"\r\n" +
                "\t\t\t\t+ \" AND DateDebut = :DATEDEBUT\"\r\n" +
                "\t\t\t\t+ \" AND Cépage = :CEPAGE\"\r\n" +
                "\t\t\t\t+ \" AND Sélection = :SELECTION\", {\r\n" +
                "\t\t\t\"NEWDATE\" : row[\"DateDebut\"].Date.AddMinutes(addMinutes)\r\n" +
                "\t\t\t, \"IDREFERENT\" : row[\"IdReferent\"]\r\n" +
                "\t\t\t, \"DATEDEBUT\" : row[\"DateDebut\"]\r\n" +
                "\t\t\t, \"CEPAGE\" : row[\"Cépage\"]\r\n" +
                "\t\t\t, \"SELECTION\" : row[\"Sélection\"]\r\n" +
                "\t\t});\r\n" +
                "\r\n" +
                "\tdata = edv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).select(\"SELECT * FROM QuotasDateGrpMembre WHERE FORMAT(DateDebut, 'hh') <> '00'\");\r\n" +
                "\tfor(var row in data.Rows)\r\n" +
                "\t\tedv.Data(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.DATATABLE.SOURCE\").Value).execute(\"UPDATE QuotasDateGrpMembre SET DateDebut = :NEWDATE\"\r\n" +
                "\t\t\t\t+ \" WHERE IdReferent = :IDREFERENT\"\r\n" +
                "\t\t\t\t+ \" AND DateDebut = :DATEDEBUT\"\r\n" +
                "\t\t\t\t+ \" AND Cépage = :CEPAGE\"\r\n" +
                "\t\t\t\t+ \" AND Sélection = :SELECTION\"\r\n" +
                "\t\t\t\t+ \" AND IdExploitant = :IDEXPLOITANT\", {\r\n" +
                "\t\t\t\"NEWDATE\" : row[\"DateDebut\"].Date.AddMinutes(addMinutes)\r\n" +
                "\t\t\t, \"IDREFERENT\" : row[\"IdReferent\"]\r\n" +
                "\t\t\t, \"DATEDEBUT\" : row[\"DateDebut\"]\r\n" +
                "\t\t\t, \"CEPAGE\" : row[\"Cépage\"]\r\n" +
                "\t\t\t, \"SELECTION\" : row[\"Sélection\"]\r\n" +
                "\t\t\t, \"IDEXPLOITANT\" : row[\"IdExploitant\"]\r\n" +
                "\t\t});\r\n" +
                "\r\n" +
                "}\r\n";
            _edvjsc_line = 19401;
        }

        private void InitializeFields() {
        }

        /// <summary>
        /// Attaches a new instance to the server variable v; the client argument is not used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            InitializeFields();
            // v is compared with DBNull.Value under JScript loose equality; when they compare
            // equal the constructor returns before linking anything.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) {
                return;
            }
            // Stores this instance on the variable's jscObject.
            me.jscObject = this;
        }

        /// <summary>
        /// Carries out the script in _edvjsc_source. First it pushes a stack frame and declares the
        /// helper functions. Then it fills the locals array. If Changing is true, it runs the two
        /// select-and-update passes, one per table. Finally it copies the locals back into the
        /// frame and pops the frame. The result is whatever sits in the "return value" slot.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // All late-bound calls, conversions and function declarations below take this engine,
            // so the frame must be pushed on it first.
            Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            // The 18 names and indices declared here define the frame layout: 0–2 are the
            // arguments, 3–11 the helper functions, 12–13 session and arguments, 14–16 the script
            // variables, and 17 the result.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
                    new JSLocalField("addMinutes", typeof(object).TypeHandle, 14),
                    new JSLocalField("data", typeof(object).TypeHandle, 15),
                    new JSLocalField("row", typeof(object).TypeHandle, 16),
                    new JSLocalField("return value", typeof(object).TypeHandle, 17)},
                engine);
            // Working copy of the frame's variables. Every call that can run script code is
            // wrapped by StoreLocals before it and LoadLocals after it, so this array and the
            // frame stay in step.
            object[] locals = new object[18];
            try {
                // Each declaration binds a script name to one of the static methods below, given
                // by its .NET name (here EdvCodeLinked), together with its parameter layout and
                // JScript text. The nested methods then reach the caller's client and data through
                // the parent frame.
                ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING).TypeHandle,
                            "edvcodelinked",
                            "EdvCodeLinked",
                            new string[] {"pvarlink", "psubvar"},
                            new JSLocalField[] {
                                    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                            false,
                            false,
                            "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServ" +
                                "er.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + " +
                                "psubvar, edvClient, edvJSData);\r\n\t\t\t}",
                            null,
                            engine);
                // Declares edvar, the only helper the main body calls directly; it resolves a
                // variable by name, either on a passed sender or through the server.
                ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING).TypeHandle,
                            "edvar",
                            "EdvVar",
                            new string[] {"varName", "edvSender"},
                            new JSLocalField[] {
                                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                            false,
                            false,
                            "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif " +
                                "(edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer" +
                                ".edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
                            null,
                            engine);
                // Declares edvarlinked: the value of one variable is taken as the name of another,
                // and that second variable is returned.
                ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING).TypeHandle,
                            "edvarlinked",
                            "EdvVarLinked",
                            new string[] {"varLinkName"},
                            new JSLocalField[] {
                                    new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
                            false,
                            false,
                            "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer" +
                                ".edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edv" +
                                "Client, edvJSData);\r\n\t\t\t}",
                            null,
                            engine);
                // Declares edvarvalue, which returns only the Value of the named variable.
                ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING).TypeHandle,
                            "edvarvalue",
                            "EdvVarValue",
                            new string[] {"varName"},
                            new JSLocalField[] {
                                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new JSLocalField("return value", typeof(object).TypeHandle, 1),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
                            false,
                            false,
                            "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient" +
                                ", edvJSData).Value;\r\n\t\t\t}",
                            null,
                            engine);
                // Declares edvarvalueserialized, which returns the serialized value, or a null
                // value when that value is an array.
                ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING).TypeHandle,
                            "edvarvalueserialized",
                            "EdvVarValueSerialized",
                            new string[] {"varName"},
                            new JSLocalField[] {
                                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new JSLocalField("value", typeof(object).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                            false,
                            false,
                            "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(" +
                                "varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType()." +
                                "IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
                            null,
                            engine);
                // Declares edvarname, which returns the Name of the resolved variable.
                ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING).TypeHandle,
                            "edvarname",
                            "EdvVarName",
                            new string[] {"varName", "edvSender"},
                            new JSLocalField[] {
                                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(string).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                            false,
                            false,
                            "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif" +
                                " (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvS" +
                                "erver.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
                            null,
                            engine);
                // Declares edvnew, which builds a variable from a model and clones it under a new
                // name when one is given.
                ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING).TypeHandle,
                            "edvnew",
                            "EdvNew",
                            new string[] {"source", "newName"},
                            new JSLocalField[] {
                                    new JSLocalField("source", typeof(object).TypeHandle, 0),
                                    new JSLocalField("newName", typeof(string).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
                            false,
                            false,
                            "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefine" +
                                "d) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variabl" +
                                "e.FromModel(source), newName);\r\n\t\t\t}",
                            null,
                            engine);
                // Declares edvcode, which runs server code either with the current data or with
                // fresh data built from args.
                ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING).TypeHandle,
                            "edvcode",
                            "EdvCode",
                            new string[] {"pvar", "args"},
                            new JSLocalField[] {
                                    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                    new JSLocalField("args", typeof(object).TypeHandle, 1),
                                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                            false,
                            false,
                            "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, e" +
                                "dvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
                            null,
                            engine);
                // Declares edvDebugPause. The true flag marks it as having its own stack frame,
                // which EdvDebugPause writes its seven locals into.
                ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_APRESMIDI_UPDATE_ONCHANGING).TypeHandle,
                            "edvDebugPause",
                            "EdvDebugPause",
                            new string[] {"line", "localValues", "thisObject"},
                            new JSLocalField[] {
                                    new JSLocalField("line", typeof(int).TypeHandle, 0),
                                    new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                    new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                    new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                    new JSLocalField("msg:264", typeof(object).TypeHandle, 4),
                                    new JSLocalField("return value", typeof(object).TypeHandle, 5),
                                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
                            true,
                            false,
                            "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {" +
                                "\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData =" +
                                "= null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefin" +
                                "ed || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalV" +
                                "alues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Er" +
                                "ror : \" + msg; }\r\n\t\t\t}",
                            null,
                            engine);
                // Each member access in the script has its own LateBinding. A binding is aimed at
                // a target by setting obj, then read with GetNonMissingValue or invoked with Call.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding hours = new Microsoft.JScript.LateBinding("Value");
                // Applies JScript numeric multiplication, so a string or other value of HEURES is
                // first converted to a number.
                Microsoft.JScript.NumericBinary multiply = new Microsoft.JScript.NumericBinary((int)Microsoft.JScript.JSToken.Multiply);
                Microsoft.JScript.LateBinding minutes = new Microsoft.JScript.LateBinding("Value");
                // JScript + adds when both operands are numbers. If MINUTES.Value were a string,
                // it would concatenate instead, so 2 hours and "15" would give "12015" rather than
                // 135.
                Microsoft.JScript.Plus plus = new Microsoft.JScript.Plus();
                // The QuotasDateGrp pass and the QuotasDateGrpMembre pass each get their own set
                // of bindings, so retargeting one set during a loop leaves the other untouched.
                Microsoft.JScript.LateBinding groupSelectData = new Microsoft.JScript.LateBinding("Data");
                Microsoft.JScript.LateBinding groupSelectSource = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding groupSelect = new Microsoft.JScript.LateBinding("select");
                Microsoft.JScript.LateBinding groupRows = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding groupUpdateData = new Microsoft.JScript.LateBinding("Data");
                Microsoft.JScript.LateBinding groupUpdateSource = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding groupExecute = new Microsoft.JScript.LateBinding("execute");
                Microsoft.JScript.LateBinding groupDate = new Microsoft.JScript.LateBinding("Date");
                Microsoft.JScript.LateBinding groupAddMinutes = new Microsoft.JScript.LateBinding("AddMinutes");
                Microsoft.JScript.LateBinding memberSelectData = new Microsoft.JScript.LateBinding("Data");
                Microsoft.JScript.LateBinding memberSelectSource = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding memberSelect = new Microsoft.JScript.LateBinding("select");
                Microsoft.JScript.LateBinding memberRows = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding memberUpdateData = new Microsoft.JScript.LateBinding("Data");
                Microsoft.JScript.LateBinding memberUpdateSource = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding memberExecute = new Microsoft.JScript.LateBinding("execute");
                Microsoft.JScript.LateBinding memberDate = new Microsoft.JScript.LateBinding("Date");
                Microsoft.JScript.LateBinding memberAddMinutes = new Microsoft.JScript.LateBinding("AddMinutes");
                // Fills slots 0–13. Slots 14–17 stay null until the body writes them; slot 17 is
                // never written here.
                locals[0]  = edvClient;
                locals[1]  = edvSender;
                locals[2]  = edvJSData;
                locals[3]  = edvcodelinked;
                locals[4]  = edvar;
                locals[5]  = edvarlinked;
                locals[6]  = edvarvalue;
                locals[7]  = edvarvalueserialized;
                locals[8]  = edvarname;
                locals[9]  = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                // session is the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value.
                locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments are taken from the JS data in the same way and are null when there is
                // none.
                locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // edvar is called with no sender, so the name is resolved through the server with
                // this call's client and data; the Changing property of the result is then read.
                changing.obj = Microsoft.JScript.Convert.ToObject(
                            CallInFrame(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.APRESMIDI.UPDATE", false), engine);
                // JScript truthiness decides the branch. When Changing is false, null, 0 or empty,
                // no rows are selected or updated and the method returns null.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    hours.obj = Microsoft.JScript.Convert.ToObject(
                                CallInFrame(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.APRESMIDI.HEURES", false), engine);
                    // With HEURES = 14, this gives 840.
                    object hoursInMinutes = multiply.EvaluateNumericBinary(hours.GetNonMissingValue(), 60);
                    minutes.obj = Microsoft.JScript.Convert.ToObject(
                                CallInFrame(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.APRESMIDI.MINUTES", false), engine);
                    // Adding MINUTES = 30 gives 870. The value is stored in slot 14, where every
                    // UpdateRow call in both passes reads it.
                    locals[AddMinutesSlot] = plus.EvaluatePlus(hoursInMinutes, minutes.GetNonMissingValue());

                    // Only rows whose DateDebut hour is not '00' are selected, so
                    // starts at midnight are never touched. An empty result runs the loop zero
                    // times and leaves the table unchanged.
                    locals[DataSlot] = Select(engine, locals, edvar, groupSelectData, groupSelectSource, groupSelect,
                                "SELECT * FROM QuotasDateGrp WHERE DATE_FORMAT(DateDebut, '%H') <> '00'");
                    // Clears the row variable before the loop. If the select returns no rows, slot
                    // 16 stays null.
                    locals[RowSlot] = null;
                    // Rows is read from the select result through this binding.
                    groupRows.obj = Microsoft.JScript.Convert.ToObject(locals[DataSlot], engine);
                    // The enumerator comes from JScript for-in conversion of the Rows collection;
                    // each MoveNext supplies one row object.
                    System.Collections.IEnumerator groupEnumerator =
                        Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(groupRows.GetNonMissingValue(), engine));
                    while (groupEnumerator.MoveNext()) {
                        // UpdateRow takes its row from slot 16, so the row must be stored there
                        // before the call.
                        locals[RowSlot] = groupEnumerator.Current;
                        // keys[i] is the SQL parameter name filled from row column columns[i], so
                        // the two arrays must have the same length and order. The WHERE clause
                        // uses the row's old DateDebut, so each row is found by the value it had
                        // when it was selected.
                        UpdateRow(engine, locals, edvar, groupUpdateData, groupUpdateSource, groupExecute, groupDate, groupAddMinutes,
                                "UPDATE QuotasDateGrp SET DateDebut = :NEWDATE WHERE IdReferent = :IDREFERENT AND DateDebut = :DATEDEBUT AND " +
                                "Cépage = :CEPAGE AND Sélection = :SELECTION",
                                new string[] {"IDREFERENT", "DATEDEBUT", "CEPAGE", "SELECTION"},
                                new string[] {"IdReferent", "DateDebut", "Cépage", "Sélection"});
                    }

                    // Second pass, over the member table. It uses a fifth key, IdExploitant, and
                    // reuses the same minute count and the same data and row slots.
                    locals[DataSlot] = Select(engine, locals, edvar, memberSelectData, memberSelectSource, memberSelect,
                                "SELECT * FROM QuotasDateGrpMembre WHERE DATE_FORMAT(DateDebut, '%H') <> '00'");
                    locals[RowSlot] = null;
                    memberRows.obj = Microsoft.JScript.Convert.ToObject(locals[DataSlot], engine);
                    System.Collections.IEnumerator memberEnumerator =
                        Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(memberRows.GetNonMissingValue(), engine));
                    while (memberEnumerator.MoveNext()) {
                        locals[RowSlot] = memberEnumerator.Current;
                        UpdateRow(engine, locals, edvar, memberUpdateData, memberUpdateSource, memberExecute, memberDate, memberAddMinutes,
                                "UPDATE QuotasDateGrpMembre SET DateDebut = :NEWDATE WHERE IdReferent = :IDREFERENT AND DateDebut = :DATEDEBUT AND " +
                                "Cépage = :CEPAGE AND Sélection = :SELECTION AND IdExploitant = :IDEXPLOITANT",
                                new string[] {"IDREFERENT", "DATEDEBUT", "CEPAGE", "SELECTION", "IDEXPLOITANT"},
                                new string[] {"IdReferent", "DateDebut", "Cépage", "Sélection", "IdExploitant"});
                    }
                }
                // Copies the final locals into the frame before it is popped.
                StoreLocals(engine, locals);
            }
            finally {
                // Pops the frame pushed on entry. Because this runs in finally, the engine's stack
                // is left balanced even if a select or update throws.
                engine.PopScriptObject();
            }
            // Nothing above writes slot 17, so every path that reaches this line returns null.
            return locals[ReturnValueSlot];
        }

        /// <summary>
        /// Assumes the top of the engine's script object stack is a StackFrame; this holds while
        /// ValueFromScript's frame is on top.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Copies all 18 entries, so locals must never be longer than the frame's localVars.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
            object[] frameLocals = FrameLocals(engine);
            for (int i = 0; i < locals.Length; i++)
                frameLocals[i] = locals[i];
        }

        /// <summary>
        /// Reads back only the arguments (0–2) and slots 12–17. The function slots 3–11 keep their
        /// values in locals, so a reassignment of a helper made inside the frame is not picked up.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
            object[] frameLocals = FrameLocals(engine);
            // The casts fail with an exception if script code stored a value of another type in
            // these slots.
            locals[0] = ((EDV.EDVServer.Client)(frameLocals[0]));
            locals[1] = ((EDV.EDVServer.Variable)(frameLocals[1]));
            locals[2] = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            for (int i = 12; i < locals.Length; i++)
                locals[i] = frameLocals[i];
        }

        /// <summary>
        /// Calls function with one argument, keeping the frame and locals in step around the call.
        /// With brackets false this is an ordinary call, as edvar(name). With brackets true it is
        /// an index read, as row["DateDebut"].
        /// </summary>
        private static object CallInFrame(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, object function, string argument, bool brackets) {
            StoreLocals(engine, locals);
            // The this object is the default this of the current top activation object, which is
            // the frame pushed by ValueFromScript.
            object result = Microsoft.JScript.LateBinding.CallValue(
                        ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(),
                        function,
                        new object[] {argument},
                        false,
                        brackets,
                        engine);
            LoadLocals(engine, locals);
            return result;
        }

        /// <summary>
        /// Computes edv.Data(edvar(SourceVariable).Value). It is called once per select and once
        /// per updated row, so a pass over N rows looks up the source variable N+1 times.
        /// </summary>
        private static object OpenDataSource(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, object edvar,
                Microsoft.JScript.LateBinding data, Microsoft.JScript.LateBinding source) {
            // Aims the Data binding at the static edv object from JSCVariable.
            data.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
            object[] dataArgs = new object[1];
            // The source name is resolved through edvar inside the frame, and then its Value
            // property is read.
            source.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, locals, edvar, SourceVariable, false), engine);
            dataArgs[0] = source.GetNonMissingValue();
            // Not an index access and not a constructor call; the result is the data object on
            // which select or execute is then called.
            object result = data.Call(dataArgs, false, false, engine);
            LoadLocals(engine, locals);
            return result;
        }

        /// <summary>
        /// Opens the data source, calls select(sql) on it and returns its result, whose Rows the
        /// caller then walks.
        /// </summary>
        private static object Select(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, object edvar,
                Microsoft.JScript.LateBinding data, Microsoft.JScript.LateBinding source, Microsoft.JScript.LateBinding select, string sql) {
            select.obj = Microsoft.JScript.Convert.ToObject(OpenDataSource(engine, locals, edvar, data, source), engine);
            object result = select.Call(new object[] {sql}, false, false, engine);
            LoadLocals(engine, locals);
            return result;
        }

        /// <summary>
        /// Executes one UPDATE for the row in slot 16. It builds a parameter object with NEWDATE,
        /// set to the row's DateDebut.Date plus the minutes in slot 14, and one entry per key, read
        /// from the matching column, then calls execute(sql, parameters).
        /// </summary>
        private static void UpdateRow(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, object edvar,
                Microsoft.JScript.LateBinding data, Microsoft.JScript.LateBinding source, Microsoft.JScript.LateBinding execute,
                Microsoft.JScript.LateBinding date, Microsoft.JScript.LateBinding addMinutes,
                string sql, string[] keys, string[] columns) {
            execute.obj = Microsoft.JScript.Convert.ToObject(OpenDataSource(engine, locals, edvar, data, source), engine);
            object[] executeArgs = new object[2];
            executeArgs[0] = sql;
            // A fresh plain JScript object is built for every row, so parameters from one row
            // never carry over to the next.
            Microsoft.JScript.JSObject parameters = engine.GetOriginalObjectConstructor().ConstructObject();
            // Reads row["DateDebut"]; the Date binding then yields that value truncated to
            // midnight.
            date.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, locals, locals[RowSlot], "DateDebut", true), engine);
            // AddMinutes is called on the midnight value, not on the original time. A start at
            // 09:15 with 870 minutes therefore becomes 14:30 on the same day, and any count of
            // 1440 or more moves the start into a later day.
            addMinutes.obj = Microsoft.JScript.Convert.ToObject(date.GetNonMissingValue(), engine);
            object newDate = addMinutes.Call(new object[] {locals[AddMinutesSlot]}, false, false, engine);
            LoadLocals(engine, locals);
            // NEWDATE is set before the keys; every UPDATE text here refers to it as :NEWDATE.
            parameters.SetMemberValue2("NEWDATE", newDate);
            // Each key value is read from the row with an index access, so a column missing from
            // the row gives whatever the row object returns for an unknown name.
            for (int i = 0; i < keys.Length; i++)
                parameters.SetMemberValue2(keys[i], CallInFrame(engine, locals, locals[RowSlot], columns[i], true));
            executeArgs[1] = parameters;
            // The return value of execute is discarded; a failure can only surface as an
            // exception, which leaves the loop and reaches the finally in ValueFromScript.
            execute.Call(executeArgs, false, false, engine);
            LoadLocals(engine, locals);
        }

        /// <summary>
        /// Nested helper pattern shared by every Edv* method below. It takes edvClient from slot 0
        /// and edvJSData from slot 2 of the parent frame, does its work, and then writes both back
        /// to the same slots. This one converts the linked variable's Value to a string, appends
        /// psubvar, and runs the resulting name as code.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v,
                System.String pvarlink, System.String psubvar) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            System.Object return_value;
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // A null Value would fail when ToString is called on it, before edvcode is reached.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).Value, v);
            // Concatenation: a link value of "A.B" with psubvar ".C" runs the code named "A.B.C".
            return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvar. When a sender is given, varName is looked up on it through its indexer;
        /// otherwise the name is resolved through the server with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v,
                System.String varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            // A sender that compares loosely equal to null falls through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                return_value = edvSender[varName];
            else
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvarlinked by resolving twice. The first variable's Value, converted to a string,
        /// becomes the name looked up in the second call.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v,
                System.String varLinkName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData)).Value, v);
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true),
                        edvClient, edvJSData);
            ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvarvalue and returns only the Value of the server-resolved variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            System.Object return_value;
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvarvalueserialized by reading ValueSerialized and checking GetType().IsArray
        /// through late binding.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            System.Object value;
            System.Object return_value;
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)
                    .ValueSerialized;
            // If ValueSerialized is null, calling GetType on it fails before the array check.
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // Array-valued serialized data is replaced by DBNull.Value; any other value is
            // returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
                return_value = System.DBNull.Value;
            else
                return_value = value;
            ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvarname. It returns Name from the sender's indexed variable when a sender is
        /// given, or from the server-resolved variable otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v,
                System.String varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            System.String return_value;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                return_value = edvSender[varName].Name;
            else
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvnew. Only the client is needed, so only slot 0 of the parent frame is read and
        /// written back.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v,
                System.Object source, System.String newName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parent)
                                                                                                  .localVars[0]));
            parent.GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            // Without a new name the model-built variable is returned as it is; with one, the
            // client's Clone gives it that name.
            if ((newName == null))
                return_value = EDV.EDVServer.Variable.FromModel(source);
            else
                return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)outer).localVars[0] = edvClient;
            outer.GetParent();
            return return_value;
        }

        /// <summary>
        /// Backs edvcode. When args is null, the caller's JS data is passed on; otherwise a new
        /// EDVJSData is built from args, so the called code sees those arguments instead.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            System.Object return_value;
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient,
                        (args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args));
            ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return return_value;
        }

        /// <summary>
        /// Debug hook with its own stack frame. It keeps calling EDVDebug.Pause until Pause returns
        /// null. Each string Pause returns is evaluated in this frame, and the result, or an error
        /// text, becomes localValues for the next Pause call.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                            | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame
                         | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v,
                System.Int32 line, System.Object localValues, System.Object thisObject) {
            System.Object msg = null;
            System.Object returnValue = null;
            System.String toEval;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parent)
                                                                                                      .localVars[2]));
            parent.GetParent();
            // The debug id is 0 when the JS data compares equal to DBNull.Value. When thisObject
            // is null or DBNull, the method's own this is passed instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                            !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                            line,
                            localValues,
                            !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
                                || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Stores the current JS data in the parent frame and all seven locals in this
                    // frame, so the evaluated text can read and change them by name.
                    ScriptObject outer = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)outer).localVars[2] = edvJSData;
                    outer.GetParent();
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = returnValue;
                    frameLocals[6] = edvJSData;
                    // Evaluates toEval in the current engine scope, so it sees the variables just
                    // written to this frame.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads everything back after the evaluation, because the evaluated code may
                    // have assigned any of these variables.
                    outer = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)outer).localVars[2]));
                    outer.GetParent();
                    frameLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    // line is coerced back to Int32, so a non-numeric value assigned during
                    // evaluation is converted under JScript rules.
                    line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    msg = frameLocals[4];
                    returnValue = frameLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[6]));
                    // The evaluation result replaces whatever localValues was read back, so it is
                    // what Pause receives next.
                    localValues = result;
                }
                catch (System.Exception exception) {
                    // Any exception thrown during evaluation becomes the message "Error : " plus
                    // its text, and the loop goes on to the next Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After Pause returns null, the final values are written back once more to the parent
            // frame's data slot and to this frame's locals.
            ScriptObject lastOuter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)lastOuter).localVars[2] = edvJSData;
            lastOuter.GetParent();
            object[] lastLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            lastLocals[0] = line;
            lastLocals[1] = localValues;
            lastLocals[2] = thisObject;
            lastLocals[3] = toEval;
            lastLocals[4] = msg;
            lastLocals[5] = returnValue;
            lastLocals[6] = edvJSData;
        }
    }
}
