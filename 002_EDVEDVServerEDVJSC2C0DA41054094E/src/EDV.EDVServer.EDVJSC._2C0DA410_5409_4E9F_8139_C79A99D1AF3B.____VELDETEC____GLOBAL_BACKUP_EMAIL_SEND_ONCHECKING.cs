/*
 * Handles a check on the .{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND variable. When SEND is changing to a
 * truthy value, the code starts the ZIP backup step. If compression is busy, reports a failing
 * status, or throws, it writes a message to EMAIL.STATUS and puts SEND back to false. The
 * constructor links an EDV Variable to this object through jscObject. ValueFromScript pushes a
 * JScript stack frame with seventeen named slots, builds helper script functions bound to the
 * static methods below, and runs the checks through edvar. The static helpers read edvClient and
 * edvJSData from slots 0 and 2 and write them back, so ValueFromScript copies its locals into that
 * frame around each helper call.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [Serializable()]
    public class __VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING:EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Script text for the check, kept as data. ValueFromScript performs the same sequence of
        /// reads and writes, in the same order, on the variables named here.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND\").Changing && edvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND\").Value)\r\n{\r\n\r\n\ttry {\r\n\t\tif (edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP\").Value) {\r\n\t\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.STATUS\").Value = \"La compression est en cours d\'utilisation. Réessayez plus tard.\";\r\n\t\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND\").Value = false;\r\n\t\t} else {\r\n\t\t\tvar prevAsynchron = edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.ASYNCHRON\").Value;\r\n\t\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.ASYNCHRON\").Value = false;\r\n\t\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.RUN\").Value = true;\r\n\t\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.ASYNCHRON\").Value = prevAsynchron;\r\n\t\t\tif (edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.STATUS\").Value != \"Ok\") {\r\n\t\t\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.STATUS\").Value = \"Erreur de compression : \" + edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.STATUS\").Value; \r\n\t\t\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND\").Value = false;\r\n\t\t\t}\r\n\t\t}\r\n\t}\r\n\tcatch(msg){\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.STATUS\").Value = edvError = edvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND.ONCHECKING\").Name + \" : \" + msg;\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND\").Value = false;\r\n\t}\r\n}\r\n";
        public const double _edvjsc_time = 1.833186701667954E+21;
        public static int _edvjsc_line = 7312;
        /// <summary>
        /// Has no body. The constructor calls it before anything else, so member setup added here
        /// runs before the variable is linked.
        /// </summary>
        private void InitializeMembers() {
        }
        /// <summary>
        /// edvClient is accepted but not used here. Only v decides whether this instance gets
        /// linked.
        /// </summary>
        public __VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeMembers();
            // Stores v in me first, then compares it with DBNull.Value using JScript equality,
            // which treats DBNull.Value as null. With a null variable the constructor returns
            // early and nothing gets linked.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = ((EDV.EDVServer.Variable)(v)), System.DBNull.Value)) return;
            // Registers this object on the variable so that later checks on it are routed to this
            // instance's ValueFromScript.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame whose slot order is a contract with every static helper below: 0 is
            // edvClient, 2 is edvJSData, 14 is prevAsynchron, 15 is msg and 16 is the return
            // value. Reordering these entries would make the helpers read the wrong objects. The
            // finally block pops this frame again.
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
                new Microsoft.JScript.JSLocalField("prevAsynchron", typeof(object).TypeHandle, 14),
                new Microsoft.JScript.JSLocalField("msg:101", typeof(object).TypeHandle, 15),
                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 16)
            }, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declared outside the try so the return after the finally block can still reach it.
            System.Object returnValue = null;
            try {
                // Script function bound to EdvCodeLinked. It reads the value of the variable named
                // pvarlink, appends psubvar, and hands the combined name to edvServer.edvcode.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {
                    "pvarlink",
                    "psubvar"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function bound to EdvVar. It is the only helper the check below calls,
                // and every variable read and write goes through an object it returns.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING).TypeHandle, "edvar", "EdvVar", new String[] {
                    "varName",
                    "edvSender"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function bound to EdvVarLinked. It resolves a variable name in two steps,
                // using the value of one variable as the name of a second one.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] {
                    "varLinkName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function bound to EdvVarValue, which returns the Value of the named
                // variable directly.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new String[] {
                    "varName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function bound to EdvVarValueSerialized. It returns ValueSerialized, or a
                // null result when that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] {
                    "varName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function bound to EdvVarName, which returns the Name of a variable found
                // either through edvSender or through edvServer.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new String[] {
                    "varName",
                    "edvSender"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function bound to EdvNew. It builds a variable from a model and, when a
                // new name is given, clones it through edvClient under that name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new String[] {
                    "source",
                    "newName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function bound to EdvCode. It calls edvServer.edvcode with the current
                // edvJSData, or with a fresh EDVJSData built from args when args is given.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new String[] {
                    "pvar",
                    "args"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function bound to EdvDebugPause. The first flag is true here and false
                // for the other helpers, which matches the HasStackFrame attribute on
                // EdvDebugPause, so it gets a frame of its own with seven slots.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_BACKUP_EMAIL_SEND_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {
                    "line",
                    "localValues",
                    "thisObject"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("msg:100", typeof(object).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Each property access in the check gets its own LateBinding. Its obj is set to a
                // variable object; GetNonMissingValue then reads the named property, and SetValue
                // writes it. The one at index 0 reads Changing, the one at index 15 reads Name,
                // and the rest use Value.
                Microsoft.JScript.LateBinding _es_global_temporary0 = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding _es_global_temporary1 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary2 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary3 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary4 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary5 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary6 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary7 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary8 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary9 = new Microsoft.JScript.LateBinding("Value");
                // JScript != comparison, used only for the ZIP.STATUS test against "Ok".
                Microsoft.JScript.Equality _es_global_temporary10 = new Microsoft.JScript.Equality((int)JSToken.NotEqual);
                Microsoft.JScript.LateBinding _es_global_temporary11 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary12 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary13 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary14 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _es_global_temporary15 = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding _es_global_temporary16 = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject. When edvClient is null, compared with JScript
                // equality through DBNull.Value, session is null instead.
                System.Object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((System.Object)(edvClient.jsObject)) : null);
                // arguments is edvJSData.Arguments, or null when no edvJSData was passed.
                System.Object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((System.Object)(edvJSData.Arguments)) : null);
                // Holds the ZIP.ASYNCHRON value read before the run, so it can be restored
                // afterwards. It lives in frame slot 14.
                System.Object prevAsynchron = null;
                System.Object msg = null;
                // Copies every C# local into the frame slots declared at the top. The static
                // helpers read the frame, not these locals, so this must run before each helper
                // call to keep them in step.
                System.Action storeLocals = delegate() {
                    object[] frame = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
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
                    frame[14] = prevAsynchron;
                    frame[15] = msg;
                    frame[16] = returnValue;
                };
                // Wraps every edvar call. It syncs locals into the frame, calls edvar, and then
                // reloads the locals that a helper may have rewritten. The helper functions in
                // slots 3 to 11 are not reloaded.
                System.Func<string, object> callEdvar = delegate(string varName) {
                    storeLocals();
                    // Calls the edvar script function with a single argument, so its edvSender
                    // parameter is missing. EdvVar then takes its edvServer lookup branch instead
                    // of indexing the sender.
                    object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Reloads the locals after the call. EdvVar writes edvClient and edvJSData
                    // back into slots 0 and 2 of the frame it reads, and these lines pick up those
                    // values.
                    object[] frame = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = (EDV.EDVServer.Client)frame[0];
                    edvSender = (EDV.EDVServer.Variable)frame[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
                    session = frame[12];
                    arguments = frame[13];
                    prevAsynchron = frame[14];
                    msg = frame[15];
                    returnValue = frame[16];
                    return result;
                };
                // The outer condition reads Changing on SEND. JScript truthiness applies, so a
                // null, 0 or empty value skips the whole check.
                _es_global_temporary0.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Because the test is split in two, Value is read only when Changing is truthy.
                // This matches the short-circuit && in the script text.
                if (Microsoft.JScript.Convert.ToBoolean(_es_global_temporary0.GetNonMissingValue(), true)) {
                    // Fetches SEND again rather than reusing the first object, since each property
                    // access uses a separate binding and a separate edvar call.
                    _es_global_temporary1.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    if (Microsoft.JScript.Convert.ToBoolean(_es_global_temporary1.GetNonMissingValue(), true)) {
                        try {
                            // Everything from here down to the catch is guarded, so a failure in
                            // any edvar lookup or property write ends up in the error handler
                            // below.
                            _es_global_temporary2.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.ZIP"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            // A truthy ZIP Value is treated as compression already in use. In that
                            // case no run is started, and the request is refused with a status
                            // message.
                            if (Microsoft.JScript.Convert.ToBoolean(_es_global_temporary2.GetNonMissingValue(), true)) {
                                // Writes the fixed French busy message ("compression in use, try
                                // again later") to EMAIL.STATUS.
                                _es_global_temporary3.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.EMAIL.STATUS"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                _es_global_temporary3.SetValue("La compression est en cours d\'utilisation. Réessayez plus tard.");
                                // Resets SEND to false so the request does not stay pending after
                                // it was refused.
                                _es_global_temporary4.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                _es_global_temporary4.SetValue(false);
                            }
                            else {
                                // Reads the current ZIP.ASYNCHRON value before overriding it.
                                _es_global_temporary5.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.ZIP.ASYNCHRON"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                prevAsynchron = _es_global_temporary5.GetNonMissingValue();
                                // ASYNCHRON is cleared before RUN is set and restored right after.
                                // The run is therefore requested with ASYNCHRON false, and the
                                // earlier setting survives the check.
                                _es_global_temporary6.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.ZIP.ASYNCHRON"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                _es_global_temporary6.SetValue(false);
                                // Setting ZIP.RUN to true starts the compression step. The status
                                // read below happens only after this write has returned.
                                _es_global_temporary7.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.ZIP.RUN"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                _es_global_temporary7.SetValue(true);
                                // Puts back exactly the value read earlier, even if it was null or
                                // not a boolean.
                                _es_global_temporary8.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.ZIP.ASYNCHRON"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                _es_global_temporary8.SetValue(prevAsynchron);
                                // Reads ZIP.STATUS after the run so that it can be compared with
                                // the literal "Ok".
                                _es_global_temporary9.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.ZIP.STATUS"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                // Compares ZIP.STATUS with "Ok" through the JScript equality
                                // object built earlier, so JScript type conversion applies to the
                                // comparison.
                                if (_es_global_temporary10.EvaluateEquality(_es_global_temporary9.GetNonMissingValue(), "Ok") == false) {
                                    // Both objects are fetched before the write, because the new
                                    // EMAIL.STATUS text is built from the ZIP.STATUS value.
                                    _es_global_temporary11.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.EMAIL.STATUS"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                    _es_global_temporary12.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.ZIP.STATUS"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                    // The status is turned into text with JScript rules before
                                    // concatenation. For example, a status of "Disk full" produces
                                    // "Erreur de compression : Disk full".
                                    _es_global_temporary11.SetValue(("Erreur de compression : " + Microsoft.JScript.Convert.ToString(_es_global_temporary12.GetNonMissingValue(), true)));
                                    // Clears SEND after reporting the compression error, the same
                                    // way as in the busy case.
                                    _es_global_temporary13.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                    _es_global_temporary13.SetValue(false);
                                }
                            }
                        }
                        catch (System.Exception exception) {
                            // Turns the caught .NET exception into the JScript value that the
                            // script's catch(msg) would see, and keeps it in the msg local, which
                            // maps to frame slot 15.
                            msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            _es_global_temporary14.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.EMAIL.STATUS"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            // Fetches the ONCHECKING variable only to read its Name as the prefix
                            // of the error text.
                            _es_global_temporary15.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND.ONCHECKING"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            // Builds the text "Name : message" and stores it both in the static
                            // JSCVariable.edvError and in EMAIL.STATUS. For example, Name "X" and
                            // message "boom" give "X : boom".
                            _es_global_temporary14.SetValue((EDV.EDVServer.EDVJSC.JSCVariable.edvError = (Microsoft.JScript.Convert.ToString(_es_global_temporary15.GetNonMissingValue(), true) + (" : " + Microsoft.JScript.Convert.ToString(msg, true)))));
                            // SEND is reset to false on every error path, so a failed check never
                            // leaves it true.
                            _es_global_temporary16.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.GLOBAL.BACKUP.EMAIL.SEND"), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            _es_global_temporary16.SetValue(false);
                        }
                    }
                }
                // Final sync of the locals into the frame before it is popped, matching the state
                // that each helper call would see.
                storeLocals();
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returned after the frame is popped. Unless slot 16 was changed during a helper call,
            // the value is null.
            return returnValue;
        }
        /// <summary>
        /// Static body of the edvcodelinked script function. Like the other helpers, it reads
        /// edvClient and edvJSData from slots 0 and 2 of the frame above the engine stack top and
        /// writes both back before returning.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object
        EdvCodeLinked(
            System.Object @this,
            Microsoft.JScript.Vsa.VsaEngine v,
            string pvarlink,
            string psubvar
        ) {
            // The frame reached here is expected to follow the slot layout pushed in
            // ValueFromScript. If the calling context changes, the casts on the next lines can
            // fail.
            Microsoft.JScript.ScriptObject _f_ = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame = ((Microsoft.JScript.StackFrame)(_f_));
            object  _retrunValue;
            // Reads edvClient from slot 0, which storeLocals filled just before the call.
            EDV.EDVServer.Client edvClient  = (EDV.EDVServer.Client)_es_StackFrame.localVars[0];
            EDV.EDVServer.EDVJSData edvJSData  = (EDV.EDVServer.EDVJSData)_es_StackFrame.localVars[2];
            Microsoft.JScript.ScriptObject _parent_ = _f_.GetParent();
            Microsoft.JScript.LateBinding _es_global_temporary0 = new Microsoft.JScript.LateBinding("ToString");
            // Takes the Value of the variable named pvarlink. Its ToString is called through late
            // binding, so any value type works, but a null Value makes that call fail.
            _es_global_temporary0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Appends psubvar to the linked value to form the final code name. For example, a
            // value "A.B" and a psubvar of ".C" evaluate code named "A.B.C".
            _retrunValue = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(_es_global_temporary0.Call(new System.Object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes edvClient and edvJSData back into the frame, so the caller's reload sees the
            // same objects it passed in.
            Microsoft.JScript.ScriptObject _f_0 = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame0 = ((Microsoft.JScript.StackFrame)(_f_0));
            object[] frame = ((Microsoft.JScript.StackFrame)(_es_StackFrame0)).localVars;
            frame[0] = edvClient;
            frame[2] = edvJSData;
            Microsoft.JScript.ScriptObject _parent_0 = _f_0.GetParent();
            return _retrunValue;
        }
        /// <summary>
        /// Static body of edvar. It returns an IVariable either from the sender's indexer or from
        /// edvServer.edvar, and it is the helper used for every lookup in ValueFromScript.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable
        EdvVar(
            System.Object @this,
            Microsoft.JScript.Vsa.VsaEngine v,
            string varName,
            EDV.EDVServer.Variable edvSender
        ) {
            Microsoft.JScript.ScriptObject _f_ = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame = ((Microsoft.JScript.StackFrame)(_f_));
            EDV.EDVInterfaces.IVariable  _retrunValue;
            EDV.EDVServer.Client edvClient  = (EDV.EDVServer.Client)_es_StackFrame.localVars[0];
            EDV.EDVServer.EDVJSData edvJSData  = (EDV.EDVServer.EDVJSData)_es_StackFrame.localVars[2];
            Microsoft.JScript.ScriptObject _parent_ = _f_.GetParent();
            // A non-null edvSender is indexed by varName directly, and edvClient and edvJSData are
            // not used in that case. The check always calls without a sender, so it takes the
            // other branch.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                _retrunValue = edvSender[varName];
            }
            else {
                // Without a sender, the name is resolved by edvServer for the current client and
                // script data.
                _retrunValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Write-back of slots 0 and 2. callEdvar reloads its locals from these slots right
            // after this returns.
            Microsoft.JScript.ScriptObject _f_0 = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame0 = ((Microsoft.JScript.StackFrame)(_f_0));
            object[] frame = ((Microsoft.JScript.StackFrame)(_es_StackFrame0)).localVars;
            frame[0] = edvClient;
            frame[2] = edvJSData;
            Microsoft.JScript.ScriptObject _parent_0 = _f_0.GetParent();
            return _retrunValue;
        }
        /// <summary>
        /// Static body of edvarlinked. It resolves a variable whose Value holds the name of the
        /// variable to return.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable
        EdvVarLinked(
            System.Object @this,
            Microsoft.JScript.Vsa.VsaEngine v,
            string varLinkName
        ) {
            Microsoft.JScript.ScriptObject _f_ = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame = ((Microsoft.JScript.StackFrame)(_f_));
            EDV.EDVInterfaces.IVariable  _retrunValue;
            EDV.EDVServer.Client edvClient  = (EDV.EDVServer.Client)_es_StackFrame.localVars[0];
            EDV.EDVServer.EDVJSData edvJSData  = (EDV.EDVServer.EDVJSData)_es_StackFrame.localVars[2];
            Microsoft.JScript.ScriptObject _parent_ = _f_.GetParent();
            Microsoft.JScript.LateBinding _es_global_temporary0 = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup reads the link variable. Its Value is turned into a string through
            // a late-bound ToString call.
            _es_global_temporary0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses that string as the variable name. For example, if the link
            // variable's Value is "X.Y", this returns the variable "X.Y".
            _retrunValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(_es_global_temporary0.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject _f_0 = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame0 = ((Microsoft.JScript.StackFrame)(_f_0));
            object[] frame = ((Microsoft.JScript.StackFrame)(_es_StackFrame0)).localVars;
            frame[0] = edvClient;
            frame[2] = edvJSData;
            Microsoft.JScript.ScriptObject _parent_0 = _f_0.GetParent();
            return _retrunValue;
        }
        /// <summary>
        /// Static body of edvarvalue. It returns the Value of the named variable without wrapping
        /// it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object
        EdvVarValue(
            System.Object @this,
            Microsoft.JScript.Vsa.VsaEngine v,
            string varName
        ) {
            Microsoft.JScript.ScriptObject _f_ = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame = ((Microsoft.JScript.StackFrame)(_f_));
            object  _retrunValue;
            EDV.EDVServer.Client edvClient  = (EDV.EDVServer.Client)_es_StackFrame.localVars[0];
            EDV.EDVServer.EDVJSData edvJSData  = (EDV.EDVServer.EDVJSData)_es_StackFrame.localVars[2];
            Microsoft.JScript.ScriptObject _parent_ = _f_.GetParent();
            // A failing lookup is not caught here, so it propagates to the caller.
            _retrunValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject _f_0 = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame0 = ((Microsoft.JScript.StackFrame)(_f_0));
            object[] frame = ((Microsoft.JScript.StackFrame)(_es_StackFrame0)).localVars;
            frame[0] = edvClient;
            frame[2] = edvJSData;
            Microsoft.JScript.ScriptObject _parent_0 = _f_0.GetParent();
            return _retrunValue;
        }
        /// <summary>
        /// Static body of edvarvalueserialized. It returns ValueSerialized unless that value is an
        /// array.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object
        EdvVarValueSerialized(
            System.Object @this,
            Microsoft.JScript.Vsa.VsaEngine v,
            string varName
        ) {
            Microsoft.JScript.ScriptObject _f_ = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame = ((Microsoft.JScript.StackFrame)(_f_));
            object  _retrunValue;
            EDV.EDVServer.Client edvClient  = (EDV.EDVServer.Client)_es_StackFrame.localVars[0];
            EDV.EDVServer.EDVJSData edvJSData  = (EDV.EDVServer.EDVJSData)_es_StackFrame.localVars[2];
            Microsoft.JScript.ScriptObject _parent_ = _f_.GetParent();
            Microsoft.JScript.LateBinding _es_global_temporary0 = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding _es_global_temporary1 = new Microsoft.JScript.LateBinding("IsArray");
            // The value is read once and reused both for the type test and for the result.
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            _es_global_temporary0.obj = Microsoft.JScript.Convert.ToObject(value, v);
            _es_global_temporary1.obj = Microsoft.JScript.Convert.ToObject(_es_global_temporary0.Call(new System.Object[0], false, false, v), v);
            // Tests IsArray on the value's type through late binding. For an array the result is
            // DBNull.Value, which is JScript null; for anything else the value itself is returned.
            if (Microsoft.JScript.Convert.ToBoolean(_es_global_temporary1.GetNonMissingValue(), true)) _retrunValue = System.DBNull.Value; else _retrunValue = value;
            Microsoft.JScript.ScriptObject _f_0 = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame0 = ((Microsoft.JScript.StackFrame)(_f_0));
            object[] frame = ((Microsoft.JScript.StackFrame)(_es_StackFrame0)).localVars;
            frame[0] = edvClient;
            frame[2] = edvJSData;
            Microsoft.JScript.ScriptObject _parent_0 = _f_0.GetParent();
            return _retrunValue;
        }
        /// <summary>
        /// Static body of edvarname. It returns the Name of a variable found in the same two ways
        /// as EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string
        EdvVarName(
            System.Object @this,
            Microsoft.JScript.Vsa.VsaEngine v,
            string varName,
            EDV.EDVServer.Variable edvSender
        ) {
            Microsoft.JScript.ScriptObject _f_ = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame = ((Microsoft.JScript.StackFrame)(_f_));
            string  _retrunValue;
            EDV.EDVServer.Client edvClient  = (EDV.EDVServer.Client)_es_StackFrame.localVars[0];
            EDV.EDVServer.EDVJSData edvJSData  = (EDV.EDVServer.EDVJSData)_es_StackFrame.localVars[2];
            Microsoft.JScript.ScriptObject _parent_ = _f_.GetParent();
            // With a sender, the name comes from the sender's indexer; otherwise edvServer
            // resolves varName for the current client.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                _retrunValue = edvSender[varName].Name;
            }
            else {
                _retrunValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject _f_0 = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame0 = ((Microsoft.JScript.StackFrame)(_f_0));
            object[] frame = ((Microsoft.JScript.StackFrame)(_es_StackFrame0)).localVars;
            frame[0] = edvClient;
            frame[2] = edvJSData;
            Microsoft.JScript.ScriptObject _parent_0 = _f_0.GetParent();
            return _retrunValue;
        }
        /// <summary>
        /// Static body of edvnew. It creates a variable from a source model and can optionally
        /// register it under a new name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable
        EdvNew(
            System.Object @this,
            Microsoft.JScript.Vsa.VsaEngine v,
            System.Object source,
            string newName
        ) {
            Microsoft.JScript.ScriptObject _f_ = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame = ((Microsoft.JScript.StackFrame)(_f_));
            EDV.EDVInterfaces.IVariable  _retrunValue;
            // Reads only slot 0, because edvJSData plays no part here. For the same reason, only
            // slot 0 is written back.
            EDV.EDVServer.Client edvClient  = (EDV.EDVServer.Client)_es_StackFrame.localVars[0];
            Microsoft.JScript.ScriptObject _parent_ = _f_.GetParent();
            // A missing newName arrives as null. The result is then just
            // Variable.FromModel(source), with no clone made.
            if ((object)newName == null) {
                _retrunValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // With a name, the model-built variable is passed to edvClient.Clone along with
                // newName, and the clone is returned.
                _retrunValue = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject _f_0 = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame0 = ((Microsoft.JScript.StackFrame)(_f_0));
            object[] frame = ((Microsoft.JScript.StackFrame)(_es_StackFrame0)).localVars;
            frame[0] = edvClient;
            Microsoft.JScript.ScriptObject _parent_0 = _f_0.GetParent();
            return _retrunValue;
        }
        /// <summary>
        /// Static body of edvcode. It runs a code variable through edvServer.edvcode for the
        /// current client.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object
        EdvCode(
            System.Object @this,
            Microsoft.JScript.Vsa.VsaEngine v,
            System.Object pvar,
            System.Object args
        ) {
            Microsoft.JScript.ScriptObject _f_ = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame = ((Microsoft.JScript.StackFrame)(_f_));
            object  _retrunValue;
            EDV.EDVServer.Client edvClient  = (EDV.EDVServer.Client)_es_StackFrame.localVars[0];
            EDV.EDVServer.EDVJSData edvJSData  = (EDV.EDVServer.EDVJSData)_es_StackFrame.localVars[2];
            Microsoft.JScript.ScriptObject _parent_ = _f_.GetParent();
            // When args is null, the caller's edvJSData is passed along unchanged. Any other args
            // value is wrapped in a new EDVJSData for that call alone.
            _retrunValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject _f_0 = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame0 = ((Microsoft.JScript.StackFrame)(_f_0));
            object[] frame = ((Microsoft.JScript.StackFrame)(_es_StackFrame0)).localVars;
            frame[0] = edvClient;
            frame[2] = edvJSData;
            Microsoft.JScript.ScriptObject _parent_0 = _f_0.GetParent();
            return _retrunValue;
        }
        /// <summary>
        /// Static body of edvDebugPause. It waits in EDVDebug.Pause and evaluates each string that
        /// Pause returns, until Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void
        EdvDebugPause(
            System.Object @this,
            Microsoft.JScript.Vsa.VsaEngine v,
            int line,
            System.Object localValues,
            System.Object thisObject
        ) {
            Microsoft.JScript.ScriptObject _f_0 = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame0 = ((Microsoft.JScript.StackFrame)(_f_0));
            // edvJSData comes from slot 2 of the frame above the top, which is the parent of this
            // function's own frame.
            EDV.EDVServer.EDVJSData edvJSData  = (EDV.EDVServer.EDVJSData)_es_StackFrame0.localVars[2];
            Microsoft.JScript.ScriptObject _parent_0 = _f_0.GetParent();
            object msg = null;
            object returnValue = null;
            String toEval;
            // The debug id is edvJSData.edvDebugId, or 0 when edvJSData is null. A null or DBNull
            // thisObject is replaced with @this. Each loop pass hands the latest localValues back
            // to Pause.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!((Microsoft.JScript.Equality.JScriptEquals(thisObject, (System.Object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != (String)null) {
                try {
                    // Before each eval, edvJSData is pushed to the parent frame and every local is
                    // copied into this function's own frame, so the evaluated text sees current
                    // values.
                    Microsoft.JScript.ScriptObject _f_ = v.ScriptObjectStackTop().GetParent();
                    Microsoft.JScript.StackFrame _es_StackFrame = ((Microsoft.JScript.StackFrame)(_f_));
                    _es_StackFrame.localVars[2] = edvJSData;
                    Microsoft.JScript.ScriptObject _parent_ = _f_.GetParent();
                    // This function's own frame, in the slot order declared for edvDebugPause:
                    // line, localValues, thisObject, toEval, msg, return value, edvJSData.
                    object[] frame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frame[0] = line;
                    frame[1] = (System.Object)localValues;
                    frame[2] = (System.Object)thisObject;
                    frame[3] = toEval;
                    frame[4] = msg;
                    frame[5] = returnValue;
                    frame[6] = edvJSData;
                    // Evaluates the text with engine v, and the evaluated code can read and change
                    // the frame slots.
                    System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads edvJSData from the parent frame and every local from this frame, so
                    // changes made by the evaluated code take effect.
                    Microsoft.JScript.ScriptObject _f_1 = v.ScriptObjectStackTop().GetParent();
                    Microsoft.JScript.StackFrame _es_StackFrame1 = ((Microsoft.JScript.StackFrame)(_f_1));
                    edvJSData  = (EDV.EDVServer.EDVJSData)_es_StackFrame1.localVars[2];
                    Microsoft.JScript.ScriptObject _parent_1 = _f_1.GetParent();
                    object[] frame0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = (int)(Microsoft.JScript.Convert.Coerce2(frame0[0], TypeCode.Int32, false));
                    localValues = (System.Object)(frame0[1]);
                    thisObject = (System.Object)(frame0[2]);
                    toEval = Microsoft.JScript.Convert.ToString(frame0[3], true);
                    msg = frame0[4];
                    returnValue = frame0[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame0[6];
                    // The eval result becomes localValues, which is what Pause receives on its
                    // next call.
                    localValues = evalResult;
                }
                catch (System.Exception msg0) {
                    // A failing eval does not end the loop. The error text is sent to Pause
                    // instead, for example "Error : " followed by the message.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(msg0, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After Pause returns null, the final locals and edvJSData are written back to the
            // frames, the same way as before each eval.
            Microsoft.JScript.ScriptObject _f_2 = v.ScriptObjectStackTop().GetParent();
            Microsoft.JScript.StackFrame _es_StackFrame2 = ((Microsoft.JScript.StackFrame)(_f_2));
            _es_StackFrame2.localVars[2] = edvJSData;
            Microsoft.JScript.ScriptObject _parent_2 = _f_2.GetParent();
            object[] frame1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            frame1[0] = line;
            frame1[1] = localValues;
            frame1[2] = thisObject;
            frame1[3] = toEval;
            frame1[4] = msg;
            frame1[5] = returnValue;
            frame1[6] = edvJSData;
        }
    }
}
