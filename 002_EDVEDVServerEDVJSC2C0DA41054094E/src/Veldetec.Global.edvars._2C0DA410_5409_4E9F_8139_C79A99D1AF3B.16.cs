/*
 * Runs a check for a date variable: when the DATE_FIN variable is changing and the sender's value
 * has a nonzero hour, its time of day is written as "HH:mm:ss" into DATE_FIN_HEURE and DATE_FIN is
 * cut back to its date. The static constructor holds the script text that ValueFromScript carries
 * out, and the instance constructor ties the instance to a server Variable. ValueFromScript pushes
 * a JScript stack frame of sixteen slots, declares helper script functions backed by this class's
 * static methods, and then runs the check through late-bound calls. The helpers read edvClient
 * from slot 0 and edvJSData from slot 2 of the frame below the engine's top scope, so they depend
 * on that frame's slot order. Around each script call, the method copies its locals into the frame
 * and reads them back afterwards, and it pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    using System;
    using System.Web;
    using System.Data.SqlClient;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Serializable JSCVariable whose check logic lives in ValueFromScript; the static methods
    /// below back the helper functions that ValueFromScript declares.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING : JSCVariable {
        
        /// <summary>
        /// Script text carried out by ValueFromScript; it is set once in the static constructor and
        /// is not changed afterwards by this class.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016655561E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the type is first used, so both static fields are set before any
        /// instance exists.
        /// </summary>
        static __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING() {
            // Script text: if DATE_FIN reports Changing, take the sender's value; if its Hour is
            // not 0, store its "HH:mm:ss" text in DATE_FIN_HEURE and store its Date back into
            // DATE_FIN. For example, 14:30:05 gives "14:30:05" and the same day at 00:00:00, while
            // any time from 00:00:00 to 00:59:59 has Hour 0 and leaves both variables unchanged.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQL" +
                "SELECT.DATE_FIN\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime" +
                ".Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLS" +
                "ELECT.DATE_FIN_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}" +
                ".ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value = dateTim" +
                "e.Date;\r\n\t}\r\n}\r\n";
            _edvjsc_line = 43530;
        }

        /// <summary>
        /// Has no body; the constructor calls it first.
        /// </summary>
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Stores v in me before any other step and, when v is not null, sets v.jscObject to this
        /// instance so the variable and the instance refer to each other; edvClient is not used
        /// here.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment happens before the null test, so me ends up null when v is null, and
            // the method returns without touching jscObject.
            if ((me = v) == null) {
                return ;
            }
            me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the check described in the static constructor's script and returns return_value.
        /// The script has no return statement, so the result stays null unless something writes
        /// slot 15 of the frame during one of the calls.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Slot order is a contract: the code below reads and writes slots by index (0 client,
            // 1 sender, 2 data, 3 to 11 helper functions, 12 session, 13 arguments, 14 dateTime,
            // 15 return value), and each helper reads slots 0 and 2 by number, so a change here
            // must be matched everywhere.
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
                        new JSLocalField("dateTime", typeof(object).TypeHandle, 14),
                        new JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // These four locals mirror slots 12 to 15; they are re-read from the frame after each
            // call so that a change made through the frame is not lost.
            object session;
            object arguments;
            // Stays null unless the Changing test passes, in which case it takes the sender's
            // value.
            object dateTime = null;
            object return_value = null;
            // The try makes sure the frame pushed above is popped even when a lookup or a
            // late-bound member access throws.
            try {
                // Script function edvcodelinked, backed by EdvCodeLinked: it reads the value of
                // the variable named by pvarlink, turns it into a string, appends psubvar and runs
                // edvcode on the result. For example, if that variable holds "A.B" and psubvar is
                // ".C", the code of "A.B.C" runs.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function edvar, backed by EdvVar: with a sender it indexes the sender by
                // varName; without one it looks the name up through edvServer.edvar with the
                // current client and data. The check below passes only the name, so it takes the
                // server lookup.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function edvarlinked, backed by EdvVarLinked: two lookups, where the
                // value of the first variable names the second one, which is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function edvarvalue, backed by EdvVarValue: returns only the Value of the
                // named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function edvarvalueserialized, backed by EdvVarValueSerialized: returns
                // the variable's ValueSerialized, except that an array is not passed on.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function edvarname, backed by EdvVarName: picks the variable the same way
                // edvar does and returns its Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function edvnew, backed by EdvNew: builds a variable from a model and,
                // when a new name is given, clones it through the client under that name; it
                // captures only the client, not edvJSData.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function edvcode, backed by EdvCode: runs code for pvar, wrapping args in
                // a new EDVJSData when they are given and reusing the current data otherwise.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function edvDebugPause, backed by EdvDebugPause: it loops on
                // EDVDebug.Pause, evaluates each returned string and hands the result back on the
                // next pause. It is the only declaration here that passes true in the first flag
                // position, which matches the HasStackFrame flag on EdvDebugPause and its seven
                // local slots.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:580", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // One late binding for each member access in the script; the bindings are created
                // anew on each run and are not shared between runs.
                Microsoft.JScript.LateBinding _edvjsc_ce0 = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding _edvjsc_ce1 = new Microsoft.JScript.LateBinding("Hour");
                // Operator for the script's Hour != 0 test.
                Microsoft.JScript.Equality _edvjsc_ce2 = new Microsoft.JScript.Equality((int)JSToken.NotEqual);
                Microsoft.JScript.LateBinding _edvjsc_ce3 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _edvjsc_ce4 = new Microsoft.JScript.LateBinding("ToString");
                // Separate from the first "Value" binding because each one is pointed at a
                // different variable before its write.
                Microsoft.JScript.LateBinding _edvjsc_ce5 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _edvjsc_ce6 = new Microsoft.JScript.LateBinding("Date");
                // Both values fall back to null when there is no client or no data, so the script
                // sees null rather than an error.
                session = edvClient != null ? edvClient.jsObject : null;
                arguments = edvJSData != null ? edvJSData.Arguments : null;
                // Both names refer to one binding: the target object is set through changingBind
                // and the Changing property is then read through changingRead.
                Microsoft.JScript.LateBinding changingRead = _edvjsc_ce0;
                Microsoft.JScript.LateBinding changingBind = _edvjsc_ce0;
                object[] edvjsc_se;
                // Slot array of the frame pushed at the start of this method, which is still the
                // top scope; the locals are copied in so the edvar call and the helpers it reaches
                // see current values.
                edvjsc_se = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvjsc_se[0] = edvClient;
                edvjsc_se[1] = edvSender;
                edvjsc_se[2] = edvJSData;
                edvjsc_se[3] = edvcodelinked;
                edvjsc_se[4] = edvar;
                edvjsc_se[5] = edvarlinked;
                edvjsc_se[6] = edvarvalue;
                edvjsc_se[7] = edvarvalueserialized;
                edvjsc_se[8] = edvarname;
                edvjsc_se[9] = edvnew;
                edvjsc_se[10] = edvcode;
                edvjsc_se[11] = edvDebugPause;
                edvjsc_se[12] = session;
                edvjsc_se[13] = arguments;
                edvjsc_se[14] = dateTime;
                edvjsc_se[15] = return_value;
                object edvjsc_ret;
                // Calls edvar with only the DATE_FIN name, so the sender argument arrives as null
                // and EdvVar looks the name up through the server.
                edvjsc_ret = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                object[] edvjsc_re;
                // Reads the slots back after the call, so any change made to them during the call
                // carries into the rest of the method.
                edvjsc_re = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)edvjsc_re[0];
                edvSender = (EDV.EDVServer.Variable)edvjsc_re[1];
                edvJSData = (EDV.EDVServer.EDVJSData)edvjsc_re[2];
                session = edvjsc_re[12];
                arguments = edvjsc_re[13];
                dateTime = edvjsc_re[14];
                return_value = edvjsc_re[15];
                // Points the Changing binding at the IVariable that was just found.
                changingBind.obj = Microsoft.JScript.Convert.ToObject(edvjsc_ret, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The rest of the check runs only when Changing converts to true; otherwise the
                // method goes straight to the final copy-out.
                if (Microsoft.JScript.Convert.ToBoolean(changingRead.GetNonMissingValue(), true)) {
                    // Reads edvSender directly rather than through the frame, so the sender must
                    // not be null here; a null sender throws, and the finally block still pops the
                    // frame.
                    dateTime = edvSender.Value;
                    Microsoft.JScript.Equality hourComparison = _edvjsc_ce2;
                    // Hour is read late-bound from the boxed value, so the value only needs to
                    // expose an Hour member.
                    _edvjsc_ce1.obj = Microsoft.JScript.Convert.ToObject(dateTime, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // The branch runs when Hour is not 0; for example, an hour of 14 enters it,
                    // while any value from 00:00:00 to 00:59:59 skips it.
                    if (!hourComparison.EvaluateEquality(_edvjsc_ce1.GetNonMissingValue(), 0)) {
                        // Both names refer to the binding that will write DATE_FIN_HEURE's Value.
                        Microsoft.JScript.LateBinding timeValueWrite = _edvjsc_ce3;
                        Microsoft.JScript.LateBinding timeValueBind = _edvjsc_ce3;
                        object[] edvjsc_se0;
                        // Locals are copied into the frame before the DATE_FIN_HEURE lookup, for
                        // the same reason as before the first lookup.
                        edvjsc_se0 = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvjsc_se0[0] = edvClient;
                        edvjsc_se0[1] = edvSender;
                        edvjsc_se0[2] = edvJSData;
                        edvjsc_se0[3] = edvcodelinked;
                        edvjsc_se0[4] = edvar;
                        edvjsc_se0[5] = edvarlinked;
                        edvjsc_se0[6] = edvarvalue;
                        edvjsc_se0[7] = edvarvalueserialized;
                        edvjsc_se0[8] = edvarname;
                        edvjsc_se0[9] = edvnew;
                        edvjsc_se0[10] = edvcode;
                        edvjsc_se0[11] = edvDebugPause;
                        edvjsc_se0[12] = session;
                        edvjsc_se0[13] = arguments;
                        edvjsc_se0[14] = dateTime;
                        edvjsc_se0[15] = return_value;
                        object edvjsc_ret0;
                        // Looks up DATE_FIN_HEURE through edvar, again by name only.
                        edvjsc_ret0 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] edvjsc_re0;
                        // Picks up any slot changes made during the lookup, including a possible
                        // change to dateTime in slot 14.
                        edvjsc_re0 = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client)edvjsc_re0[0];
                        edvSender = (EDV.EDVServer.Variable)edvjsc_re0[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)edvjsc_re0[2];
                        session = edvjsc_re0[12];
                        arguments = edvjsc_re0[13];
                        dateTime = edvjsc_re0[14];
                        return_value = edvjsc_re0[15];
                        // Points the write binding at DATE_FIN_HEURE.
                        timeValueBind.obj = Microsoft.JScript.Convert.ToObject(edvjsc_ret0, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] edvjsc_se1;
                        // Copies the locals in again before the late-bound ToString call.
                        edvjsc_se1 = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvjsc_se1[0] = edvClient;
                        edvjsc_se1[1] = edvSender;
                        edvjsc_se1[2] = edvJSData;
                        edvjsc_se1[3] = edvcodelinked;
                        edvjsc_se1[4] = edvar;
                        edvjsc_se1[5] = edvarlinked;
                        edvjsc_se1[6] = edvarvalue;
                        edvjsc_se1[7] = edvarvalueserialized;
                        edvjsc_se1[8] = edvarname;
                        edvjsc_se1[9] = edvnew;
                        edvjsc_se1[10] = edvcode;
                        edvjsc_se1[11] = edvDebugPause;
                        edvjsc_se1[12] = session;
                        edvjsc_se1[13] = arguments;
                        edvjsc_se1[14] = dateTime;
                        edvjsc_se1[15] = return_value;
                        // ToString is bound to the local dateTime, not to DATE_FIN, so the time
                        // text is taken from the sender's original value.
                        _edvjsc_ce4.obj = Microsoft.JScript.Convert.ToObject(dateTime, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // When the value is a DateTime, the "HH:mm:ss" format gives 24-hour text
                        // such as "14:30:05".
                        object edvjsc_ret1 = _edvjsc_ce4.Call(new object[] {
                                    "HH:mm:ss"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] edvjsc_re1;
                        // Reads the slots back after ToString, keeping the locals in line with the
                        // frame.
                        edvjsc_re1 = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client)edvjsc_re1[0];
                        edvSender = (EDV.EDVServer.Variable)edvjsc_re1[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)edvjsc_re1[2];
                        session = edvjsc_re1[12];
                        arguments = edvjsc_re1[13];
                        dateTime = edvjsc_re1[14];
                        return_value = edvjsc_re1[15];
                        // Writes the time text into DATE_FIN_HEURE before DATE_FIN is changed.
                        timeValueWrite.SetValue(edvjsc_ret1);
                        // Second "Value" binding, aimed at DATE_FIN for the date write.
                        Microsoft.JScript.LateBinding dateValueWrite = _edvjsc_ce5;
                        Microsoft.JScript.LateBinding dateValueBind = _edvjsc_ce5;
                        object[] edvjsc_se2;
                        // Locals are copied into the frame before the second DATE_FIN lookup.
                        edvjsc_se2 = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvjsc_se2[0] = edvClient;
                        edvjsc_se2[1] = edvSender;
                        edvjsc_se2[2] = edvJSData;
                        edvjsc_se2[3] = edvcodelinked;
                        edvjsc_se2[4] = edvar;
                        edvjsc_se2[5] = edvarlinked;
                        edvjsc_se2[6] = edvarvalue;
                        edvjsc_se2[7] = edvarvalueserialized;
                        edvjsc_se2[8] = edvarname;
                        edvjsc_se2[9] = edvnew;
                        edvjsc_se2[10] = edvcode;
                        edvjsc_se2[11] = edvDebugPause;
                        edvjsc_se2[12] = session;
                        edvjsc_se2[13] = arguments;
                        edvjsc_se2[14] = dateTime;
                        edvjsc_se2[15] = return_value;
                        object edvjsc_ret2;
                        // DATE_FIN is looked up again instead of reusing the earlier result, so
                        // this write goes to whatever the server returns now.
                        edvjsc_ret2 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                        ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        object[] edvjsc_re2;
                        // Reads the slots back after the lookup.
                        edvjsc_re2 = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client)edvjsc_re2[0];
                        edvSender = (EDV.EDVServer.Variable)edvjsc_re2[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)edvjsc_re2[2];
                        session = edvjsc_re2[12];
                        arguments = edvjsc_re2[13];
                        dateTime = edvjsc_re2[14];
                        return_value = edvjsc_re2[15];
                        // Points the date write binding at DATE_FIN.
                        dateValueBind.obj = Microsoft.JScript.Convert.ToObject(edvjsc_ret2, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Date is also read from the local dateTime; for a DateTime it keeps the
                        // day and sets the time to 00:00:00.
                        _edvjsc_ce6.obj = Microsoft.JScript.Convert.ToObject(dateTime, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Writes the date-only value into DATE_FIN; for example, 14:30:05 on a
                        // given day becomes 00:00:00 on that same day.
                        dateValueWrite.SetValue(_edvjsc_ce6.GetNonMissingValue());
                    }
                }
                // Final copy of the locals into the frame, done whether or not the branches ran.
                object[] edvjsc_se3;
                edvjsc_se3 = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvjsc_se3[0] = edvClient;
                edvjsc_se3[1] = edvSender;
                edvjsc_se3[2] = edvJSData;
                edvjsc_se3[3] = edvcodelinked;
                edvjsc_se3[4] = edvar;
                edvjsc_se3[5] = edvarlinked;
                edvjsc_se3[6] = edvarvalue;
                edvjsc_se3[7] = edvarvalueserialized;
                edvjsc_se3[8] = edvarname;
                edvjsc_se3[9] = edvnew;
                edvjsc_se3[10] = edvcode;
                edvjsc_se3[11] = edvDebugPause;
                edvjsc_se3[12] = session;
                edvjsc_se3[13] = arguments;
                edvjsc_se3[14] = dateTime;
                edvjsc_se3[15] = return_value;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returned after the frame has been popped; see the method comment for when it can be
            // non-null.
            return return_value;
        }
        
        /// <summary>
        /// Backs edvcodelinked. It takes the client and data from slots 0 and 2 of the parent of
        /// the engine's top scope and writes them back there before returning.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject _edvjsc_parent0 = v.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_locals0 = ((Microsoft.JScript.StackFrame)(_edvjsc_parent0)).localVars;
            object _edvjsc_return;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_edvjsc_locals0[0]));
            Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine = v;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_edvjsc_locals0[2]));
            Microsoft.JScript.ScriptObject _edvjsc_dummyret = _edvjsc_parent0.GetParent();
            Microsoft.JScript.LateBinding _edvjsc_ce8 = new Microsoft.JScript.LateBinding("ToString");
            // Looks up the linked variable and binds ToString to its Value; the lookup uses the
            // client and data taken from the frame.
            _edvjsc_ce8.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _edvjsc_engine);
            // The string is built as Value text followed by psubvar and is then run through
            // edvcode with the same client and data.
            _edvjsc_return = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(_edvjsc_ce8.Call(new object[0], false, false, _edvjsc_engine), true) + psubvar), edvClient, edvJSData);
            // Puts the client and data back into slots 0 and 2 of the frame below the top scope.
            Microsoft.JScript.ScriptObject _edvjsc_popextra0 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_relocals0 = ((Microsoft.JScript.StackFrame)(_edvjsc_popextra0)).localVars;
            _edvjsc_relocals0[0] = edvClient;
            _edvjsc_relocals0[2] = edvJSData;
            _edvjsc_popextra0.GetParent();
            return _edvjsc_return;
        }
        
        /// <summary>
        /// Backs edvar: the variable comes from the sender when one is given, and otherwise from
        /// the server lookup with the frame's client and data.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _edvjsc_popextra1 = v.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_relocals1 = ((Microsoft.JScript.StackFrame)(_edvjsc_popextra1)).localVars;
            EDV.EDVInterfaces.IVariable _edvjsc_return0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_edvjsc_relocals1[0]));
            Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine0 = v;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_edvjsc_relocals1[2]));
            Microsoft.JScript.ScriptObject _edvjsc_dummyret0 = _edvjsc_popextra1.GetParent();
            // A non-null sender takes priority and varName is used as its index; the server is not
            // asked in that case.
            if (edvSender != null) {
                _edvjsc_return0 = edvSender[varName];
            }
            else {
                _edvjsc_return0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes the client and data back into slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject _edvjsc_popextra2 = _edvjsc_engine0.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_relocals2 = ((Microsoft.JScript.StackFrame)(_edvjsc_popextra2)).localVars;
            _edvjsc_relocals2[0] = edvClient;
            _edvjsc_relocals2[2] = edvJSData;
            _edvjsc_popextra2.GetParent();
            return _edvjsc_return0;
        }
        
        /// <summary>
        /// Backs edvarlinked: the first lookup's Value, turned into a string, is used as the name
        /// for the second lookup, whose result is returned.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject _edvjsc_parent1 = v.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_locals1 = ((Microsoft.JScript.StackFrame)(_edvjsc_parent1)).localVars;
            EDV.EDVInterfaces.IVariable _edvjsc_return1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_edvjsc_locals1[0]));
            Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine1 = v;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_edvjsc_locals1[2]));
            Microsoft.JScript.ScriptObject _edvjsc_dummyret1 = _edvjsc_parent1.GetParent();
            Microsoft.JScript.LateBinding _edvjsc_ce9 = new Microsoft.JScript.LateBinding("ToString");
            // The inner lookup must succeed and have a Value, because ToString is bound to that
            // Value.
            _edvjsc_ce9.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, _edvjsc_engine1);
            // The outer lookup uses the same client and data as the inner one.
            _edvjsc_return1 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(_edvjsc_ce9.Call(new object[0], false, false, _edvjsc_engine1), true), edvClient, edvJSData);
            // Writes the client and data back into slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject _edvjsc_popextra3 = _edvjsc_engine1.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_relocals3 = ((Microsoft.JScript.StackFrame)(_edvjsc_popextra3)).localVars;
            _edvjsc_relocals3[0] = edvClient;
            _edvjsc_relocals3[2] = edvJSData;
            _edvjsc_popextra3.GetParent();
            return _edvjsc_return1;
        }
        
        /// <summary>
        /// Backs edvarvalue: one server lookup, returning its Value.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject _edvjsc_parent2 = v.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_locals2 = ((Microsoft.JScript.StackFrame)(_edvjsc_parent2)).localVars;
            object _edvjsc_return2;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_edvjsc_locals2[0]));
            Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine2 = v;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_edvjsc_locals2[2]));
            Microsoft.JScript.ScriptObject _edvjsc_dummyret2 = _edvjsc_parent2.GetParent();
            // Only the value is returned, not the IVariable, so callers cannot write back through
            // this result.
            _edvjsc_return2 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            // Writes the client and data back into slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject _edvjsc_popextra4 = _edvjsc_engine2.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_relocals4 = ((Microsoft.JScript.StackFrame)(_edvjsc_popextra4)).localVars;
            _edvjsc_relocals4[0] = edvClient;
            _edvjsc_relocals4[2] = edvJSData;
            _edvjsc_popextra4.GetParent();
            return _edvjsc_return2;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized: it reads ValueSerialized and checks through late-bound
        /// GetType and IsArray whether the value is an array.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject _edvjsc_parent3 = v.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_locals3 = ((Microsoft.JScript.StackFrame)(_edvjsc_parent3)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_edvjsc_locals3[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_edvjsc_locals3[2]));
            Microsoft.JScript.ScriptObject _edvjsc_dummyret3 = _edvjsc_parent3.GetParent();
            Microsoft.JScript.LateBinding _edvjsc_ce10 = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding _edvjsc_ce11 = new Microsoft.JScript.LateBinding("IsArray");
            // ValueSerialized of the variable found through the server lookup with the frame's
            // client and data.
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayRead = _edvjsc_ce11;
            Microsoft.JScript.LateBinding isArrayBind = _edvjsc_ce11;
            // GetType is called late-bound on the value, and IsArray is then read from the
            // returned type.
            _edvjsc_ce10.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBind.obj = Microsoft.JScript.Convert.ToObject(_edvjsc_ce10.Call(new object[0], false, false, v), v);
            // An array result is replaced by DBNull.Value; any other value is returned unchanged.
            object result = Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true) ? System.DBNull.Value : value;
            // Writes the client and data back into slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject _edvjsc_popextra5 = v.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_relocals5 = ((Microsoft.JScript.StackFrame)(_edvjsc_popextra5)).localVars;
            _edvjsc_relocals5[0] = edvClient;
            _edvjsc_relocals5[2] = edvJSData;
            _edvjsc_popextra5.GetParent();
            return result;
        }
        
        /// <summary>
        /// Backs edvarname: it picks the variable the same way EdvVar does and returns its Name.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject _edvjsc_parent4 = v.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_locals4 = ((Microsoft.JScript.StackFrame)(_edvjsc_parent4)).localVars;
            string _edvjsc_return3;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_edvjsc_locals4[0]));
            Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine3 = v;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_edvjsc_locals4[2]));
            Microsoft.JScript.ScriptObject _edvjsc_dummyret4 = _edvjsc_parent4.GetParent();
            // A non-null sender takes priority, as in EdvVar.
            if (edvSender != null) {
                _edvjsc_return3 = edvSender[varName].Name;
            }
            else {
                _edvjsc_return3 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            // Writes the client and data back into slots 0 and 2 before returning.
            Microsoft.JScript.ScriptObject _edvjsc_popextra6 = _edvjsc_engine3.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_relocals6 = ((Microsoft.JScript.StackFrame)(_edvjsc_popextra6)).localVars;
            _edvjsc_relocals6[0] = edvClient;
            _edvjsc_relocals6[2] = edvJSData;
            _edvjsc_popextra6.GetParent();
            return _edvjsc_return3;
        }
        
        /// <summary>
        /// Backs edvnew: it reads only slot 0, the client, and uses the client only when a clone is
        /// requested.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject _edvjsc_parent5 = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable _edvjsc_return4;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(_edvjsc_parent5)).localVars[0]));
            Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine4 = v;
            Microsoft.JScript.ScriptObject _edvjsc_dummyret5 = _edvjsc_parent5.GetParent();
            // With no new name, the model-built variable is returned as is; with a name, the
            // client clones it under that name.
            if ((newName == null)) {
                _edvjsc_return4 = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                _edvjsc_return4 = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Writes only the client back, into slot 0; slot 2 is not touched here.
            Microsoft.JScript.ScriptObject _edvjsc_popextra7 = _edvjsc_engine4.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_relocals7 = ((Microsoft.JScript.StackFrame)(_edvjsc_popextra7)).localVars;
            _edvjsc_relocals7[0] = edvClient;
            _edvjsc_popextra7.GetParent();
            return _edvjsc_return4;
        }
        
        /// <summary>
        /// Backs edvcode: it runs code for pvar with the frame's client.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | 
                    (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject _edvjsc_parent6 = v.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_locals5 = ((Microsoft.JScript.StackFrame)(_edvjsc_parent6)).localVars;
            object _edvjsc_return5;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_edvjsc_locals5[0]));
            Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine5 = v;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_edvjsc_locals5[2]));
            Microsoft.JScript.ScriptObject _edvjsc_dummyret6 = _edvjsc_parent6.GetParent();
            // Non-null args are wrapped in a new EDVJSData, so the called code sees those
            // arguments; null args reuse the caller's edvJSData.
            _edvjsc_return5 = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            // Writes the client and the original data back into slots 0 and 2; a new EDVJSData
            // made from args is not stored there.
            Microsoft.JScript.ScriptObject _edvjsc_popextra8 = _edvjsc_engine5.ScriptObjectStackTop().GetParent();
            object[] _edvjsc_relocals8 = ((Microsoft.JScript.StackFrame)(_edvjsc_popextra8)).localVars;
            _edvjsc_relocals8[0] = edvClient;
            _edvjsc_relocals8[2] = edvJSData;
            _edvjsc_popextra8.GetParent();
            return _edvjsc_return5;
        }
        
        /// <summary>
        /// Backs edvDebugPause, and has a seven-slot frame of its own for line, localValues,
        /// thisObject, toEval, msg, the return value and edvJSData.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | 
                        (JSFunctionAttributeEnum.HasStackFrame | 
                        (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject _edvjsc_parent7 = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // The debug data comes from slot 2 of the parent of the top scope, which is the
            // caller's edvJSData.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_edvjsc_parent7)).localVars[2]));
            _edvjsc_parent7.GetParent();
            // The loop continues while Pause returns a string. The debug id falls back to 0 when
            // there is no data, and thisObject falls back to @this when it is null or DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((edvJSData != null ? edvJSData.edvDebugId : 0L), line, localValues, (((thisObject == null) 
                            || (thisObject == System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Before each eval, edvJSData goes back into the parent slot and all locals go
                    // into this function's own frame, so the evaluated text can read and change
                    // them.
                    Microsoft.JScript.ScriptObject _edvjsc_parent8 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(_edvjsc_parent8)).localVars[2] = edvJSData;
                    _edvjsc_parent8.GetParent();
                    object[] _edvjsc_se0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    _edvjsc_se0[0] = line;
                    _edvjsc_se0[1] = localValues;
                    _edvjsc_se0[2] = thisObject;
                    _edvjsc_se0[3] = toEval;
                    _edvjsc_se0[4] = msg;
                    _edvjsc_se0[5] = returnValue;
                    _edvjsc_se0[6] = edvJSData;
                    // Evaluates the string returned by Pause with the engine passed to this
                    // method.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After the eval, edvJSData and every local are read back from the frames, so
                    // changes made by the evaluated code are kept.
                    Microsoft.JScript.ScriptObject _edvjsc_parent9 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_edvjsc_parent9)).localVars[2]));
                    _edvjsc_parent9.GetParent();
                    object[] _edvjsc_re0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((System.Int32)(Microsoft.JScript.Convert.Coerce2(_edvjsc_re0[0], System.TypeCode.Int32, false)));
                    localValues = _edvjsc_re0[1];
                    thisObject = _edvjsc_re0[2];
                    toEval = Microsoft.JScript.Convert.ToString(_edvjsc_re0[3], true);
                    msg = _edvjsc_re0[4];
                    returnValue = _edvjsc_re0[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_edvjsc_re0[6]));
                    // The eval result replaces the value read back for localValues and is what
                    // Pause receives on the next pass.
                    localValues = evaluated;
                }
                catch (System.Exception _edvjsc_e) {
                    // Any exception is turned into a script value and shown to the next Pause as
                    // "Error : " followed by its text; the loop does not stop on errors.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(_edvjsc_e, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop ends, edvJSData and the locals are stored in the frames one last
            // time, as after each eval.
            Microsoft.JScript.ScriptObject _edvjsc_parent10 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_edvjsc_parent10)).localVars[2] = edvJSData;
            _edvjsc_parent10.GetParent();
            object[] _edvjsc_se1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            _edvjsc_se1[0] = line;
            _edvjsc_se1[1] = localValues;
            _edvjsc_se1[2] = thisObject;
            _edvjsc_se1[3] = toEval;
            _edvjsc_se1[4] = msg;
            _edvjsc_se1[5] = returnValue;
            _edvjsc_se1[6] = edvJSData;
        }
    }
}
