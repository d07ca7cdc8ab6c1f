/*
 * When the variable ".{VELDETEC}.SYSTEM.RELEASE.UPLOAD" reports a truthy Changing, the code adds
 * three task rows to the table held in ".{VELDETEC}.SYSTEM.FTP.TASKS" and then sets
 * ".{VELDETEC}.SYSTEM.FTP.TASKS.PLAY" to true. ValueFromScript is the entry point: it pushes a
 * JScript stack frame with seventeen named slots, binds nine helper functions to the static Edv*
 * methods, and performs each step through late-bound member access. The helpers take the client
 * and script data from slots 0 and 2 of the enclosing frame and write them back afterwards. For
 * that reason ValueFromScript copies its locals into the frame before every helper call and reads
 * them back after it. The frame is popped in a finally block, and the constructor links the
 * variable to this object.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Script object for one variable. The engine calls ValueFromScript with the client, the
    /// sending variable and the script data. Everything it does happens through JScript late
    /// binding, so member names are resolved only at run time.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// Holds the JScript text whose steps ValueFromScript carries out one by one. It makes a
        /// readable reference for what the C# body below is doing.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701668573e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type before first use and fills the static source and line fields; nothing
        /// else in the class writes them.
        /// </summary>
        static __VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RELEASE.UPLOAD\").Changing)\r\n{\r\n\tvar lTasks = edvar(\".{VELDETEC}.SYS" +
                "TEM.FTP.TASKS\").Value;\r\n\r\n\tvar lNewRow = lTasks.NewRow();\r\n\tlNewRow[\"Variable\"] = e" +
                "dvar(\".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP.RUN\").Name;\r\n\tlNewRow[\"Value\"] = true;\r\n\tlNewRow" +
                "[\"WaitingScript\"]= edvar(\".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP\").Name;\r\n\tlTasks.Rows.Add(lN" +
                "ewRow);\r\n\r\n\tlNewRow = lTasks.NewRow();\r\n\tlNewRow[\"Script\"] = \"...:CheckDirectory(\\\"Releas" +
                "e\\\")\";\r\n\tlNewRow[\"Variable\"] = \"\";\r\n\tlTasks.Rows.Add(lNewRow);\r\n\r\n\tlNewRow = lTasks.NewR" +
                "ow();\r\n\tlNewRow[\"Script\"] = \"..UploadFile(\\\"From\\\",\\\"<?=\" + edvar(\".{VELDETEC}.SYSTEM.RELEA" +
                "SE.UPLOAD.ZIP.DESTINATION\").Name + \"?>\\\", \\\"To\\\", \\\"Release/\\\")\";\r\n\tlNewRow[\"Variable\"] =" +
                " \"UploadFile\";\r\n\tlNewRow[\"Value\"] = true;\r\n\tlNewRow[\"WaitingScript\"]= \"..Ftp\";\r\n\tlTasks." +
                "Rows.Add(lNewRow);\r\n\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PLAY\").Value = true;\r\n}\r\n";
            _edvjsc_line = 7113;
        }
        
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Keeps the variable in the inherited me field. Unless the variable compares equal to
        /// JScript null, it also points the variable's jscObject back at this instance.
        /// </summary>
        public __VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            this.InitializeMembers();
            // The assignment happens inside the comparison, so me is set even when the early
            // return is taken. JScriptEquals against DBNull.Value treats the variable as JScript
            // null.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = variable, System.DBNull.Value)) {
                return;
            }
            // Links the variable back to this script object; a variable that is JScript null skips
            // this step and stays unlinked.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Performs the UPLOAD change script. State passes between this method and the helpers
        /// through the engine's stack frame rather than through C# arguments. returnValue is not
        /// set by the script body, so the result is whatever storeFrame and loadFrame leave in slot
        /// 16, which starts as null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine supplies the stack that the frame is pushed onto and that every
            // late-bound call and helper lookup uses.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Slot layout used everywhere below: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11
            // the nine helper functions, 12 session, 13 arguments, 14 lTasks, 15 lNewRow, 16
            // return value. The helpers read slots 0 and 2 by index, so reordering these entries
            // would hand them the wrong objects.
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
                        new Microsoft.JScript.JSLocalField("lTasks", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("lNewRow", typeof(object).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 16)}, engine);
            // C# copies of the frame slots 12 to 16. They are pushed into the frame before each
            // call out and reloaded after it, so the frame and these variables stay in step.
            object session = null;
            object arguments = null;
            object lTasks = null;
            object lNewRow = null;
            object returnValue = null;
            // Everything after the push sits in this try so that the finally block pops the frame
            // even when a lookup or a late-bound call throws.
            try {
                // Binds the JScript function edvcodelinked to the static EdvCodeLinked. Its field
                // list places pvarlink and psubvar first, then the return value, then edvClient
                // and edvJSData, which are captured from the enclosing frame.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn e" +
                            "dvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString(" +
                            ") + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar takes a name and an optional sender variable and returns an IVariable. The
                // body is the static Edvar, which reads the client and data from the enclosing
                // frame.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r" +
                            "\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn ed" +
                            "vServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked resolves one level of indirection: the named variable's value is
                // itself the name of the variable that gets returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.e" +
                            "dvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvCli" +
                            "ent, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns only the Value of the named variable, through EdvarValue.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, e" +
                            "dvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized has one extra local, value, at slot 1. EdvarValueSerialized
                // uses it to hold ValueSerialized before the array check.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.e" +
                            "dvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType" +
                            "().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname mirrors edvar but returns the variable's Name string instead of the
                // variable.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\t" +
                            "return edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew captures only edvClient, not edvJSData, because cloning under a new name
                // needs the client and nothing else.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName ==" +
                            " undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clon" +
                            "e(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs code for a variable. It either passes the current script data or
                // wraps new arguments in a fresh EDVJSData.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                            "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Unlike the others, this function is declared with the true flag. Its body,
                // EdvDebugPause, carries HasStackFrame and keeps seven locals in a frame of its
                // own, which the evaluated debug text can read and change.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:97", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : v" +
                            "oid {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(ed" +
                            "vJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == und" +
                            "efined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tloc" +
                            "alValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"E" +
                            "rror : \" + msg; }\r\n\t\t\t}", null, engine);
                // The order here fixes the frame slots. Element i goes to slot 3 + i, so
                // edvcodelinked lands in slot 3 and edvDebugPause (i = 8) lands in slot 11.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] {
                            edvcodelinked,
                            edvar,
                            edvarlinked,
                            edvarvalue,
                            edvarvalueserialized,
                            edvarname,
                            edvnew,
                            edvcode,
                            edvDebugPause};
                // Each LateBinding names one member and resolves it on whatever object is put in
                // its obj field when it is read, set or called. There is a separate instance for
                // every use site, so no binding is shared between steps.
                Microsoft.JScript.LateBinding changing = new LateBinding("Changing");
                Microsoft.JScript.LateBinding tasksValue = new LateBinding("Value");
                Microsoft.JScript.LateBinding firstNewRow = new LateBinding("NewRow");
                Microsoft.JScript.LateBinding runName = new LateBinding("Name");
                Microsoft.JScript.LateBinding zipName = new LateBinding("Name");
                Microsoft.JScript.LateBinding firstRows = new LateBinding("Rows");
                Microsoft.JScript.LateBinding firstAdd = new LateBinding("Add");
                Microsoft.JScript.LateBinding secondNewRow = new LateBinding("NewRow");
                Microsoft.JScript.LateBinding secondRows = new LateBinding("Rows");
                Microsoft.JScript.LateBinding secondAdd = new LateBinding("Add");
                Microsoft.JScript.LateBinding thirdNewRow = new LateBinding("NewRow");
                Microsoft.JScript.LateBinding destinationName = new LateBinding("Name");
                Microsoft.JScript.LateBinding thirdRows = new LateBinding("Rows");
                Microsoft.JScript.LateBinding thirdAdd = new LateBinding("Add");
                Microsoft.JScript.LateBinding playValue = new LateBinding("Value");
                // session is the client's jsObject, or null when the client compares equal to
                // JScript null.
                session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null);
                // arguments comes from the script data in the same way and is null when there is
                // no script data.
                arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null);
                // Copies every C# local into the top frame's localVars at the slots declared in
                // the push above. Call it before anything that can run script code, so that
                // helpers reading slots 0 and 2 see the current client and data.
                Action storeFrame = delegate {
                    object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    locals[0] = edvClient;
                    locals[1] = edvSender;
                    locals[2] = edvJSData;
                    // Rewrites slots 3 to 11 with the same nine functions each time; with nine
                    // entries the loop stops at slot 11.
                    for (int i = 0; i < functions.Length; i++) {
                        locals[3 + i] = functions[i];
                    }
                    locals[12] = session;
                    locals[13] = arguments;
                    locals[14] = lTasks;
                    locals[15] = lNewRow;
                    locals[16] = returnValue;
                };
                // Reads the frame back into the C# locals after a call, picking up any client or
                // data that a helper wrote into slots 0 and 2. The function slots 3 to 11 are not
                // reloaded.
                Action loadFrame = delegate {
                    object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)locals[0]);
                    edvSender = ((EDV.EDVServer.Variable)locals[1]);
                    edvJSData = ((EDV.EDVServer.EDVJSData)locals[2]);
                    session = locals[12];
                    arguments = locals[13];
                    lTasks = locals[14];
                    lNewRow = locals[15];
                    returnValue = locals[16];
                };
                // Every helper call below is wrapped in storeFrame, the call and loadFrame in the
                // same way; dropping either side would let the frame and the C# copies drift
                // apart.
                storeFrame();
                object uploadVariable = CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.RELEASE.UPLOAD");
                loadFrame();
                // Changing is read from the variable returned by edvar, with Convert.ToObject
                // wrapping the value so the late binding can look up members on it.
                changing.obj = Microsoft.JScript.Convert.ToObject(uploadVariable, engine);
                // JScript truthiness decides here. A Changing value of false, 0, null, undefined
                // or an empty string skips every step, and the method only stores the frame and
                // returns.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    storeFrame();
                    object tasksVariable = CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.FTP.TASKS");
                    loadFrame();
                    // The tasks variable's Value is used as a table. Only NewRow, Rows and Add are
                    // looked up on it, all by name at run time.
                    tasksValue.obj = Microsoft.JScript.Convert.ToObject(tasksVariable, engine);
                    lTasks = tasksValue.GetNonMissingValue();
                    
                    storeFrame();
                    // First row: it asks the table for a new row and stores it in lNewRow. The row
                    // is filled and then added, because adding happens only after all three
                    // columns are set.
                    firstNewRow.obj = Microsoft.JScript.Convert.ToObject(lTasks, engine);
                    object firstRow = firstNewRow.Call(new object[0], false, false, engine);
                    loadFrame();
                    lNewRow = firstRow;
                    // The target row and column key are captured before edvar is called. This
                    // matches JScript's left-to-right evaluation of lNewRow["Variable"] = ..., so
                    // the target is fixed before the right-hand side runs.
                    object runRow = lNewRow;
                    object[] runKey = new object[] {
                            "Variable"};
                    storeFrame();
                    object runVariable = CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP.RUN");
                    loadFrame();
                    runName.obj = Microsoft.JScript.Convert.ToObject(runVariable, engine);
                    // Sets column Variable to the Name of
                    // ".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP.RUN", read through late binding.
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(runRow, runKey, runName.GetNonMissingValue());
                    // Value is set to true directly on lNewRow; no call sits between this and the
                    // previous step, so no store or load is needed.
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lNewRow, new object[] {
                                "Value"}, true);
                    object waitingRow = lNewRow;
                    object[] waitingKey = new object[] {
                            "WaitingScript"};
                    // Same capture-then-evaluate pattern for the WaitingScript column, which
                    // receives the Name of ".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP".
                    storeFrame();
                    object zipVariable = CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP");
                    loadFrame();
                    zipName.obj = Microsoft.JScript.Convert.ToObject(zipVariable, engine);
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(waitingRow, waitingKey, zipName.GetNonMissingValue());
                    storeFrame();
                    // Rows is read from the table, and Add is called on it with the filled row.
                    // The frame is stored first because Add runs outside this method.
                    firstRows.obj = Microsoft.JScript.Convert.ToObject(lTasks, engine);
                    firstAdd.obj = Microsoft.JScript.Convert.ToObject(firstRows.GetNonMissingValue(), engine);
                    firstAdd.Call(new object[] {
                                lNewRow}, false, false, engine);
                    loadFrame();
                    
                    storeFrame();
                    // Second row: a fresh row from NewRow replaces lNewRow. The first row is
                    // already in the table, so reusing the variable does not change that row.
                    secondNewRow.obj = Microsoft.JScript.Convert.ToObject(lTasks, engine);
                    object secondRow = secondNewRow.Call(new object[0], false, false, engine);
                    loadFrame();
                    lNewRow = secondRow;
                    // Script holds a fixed text with escaped quotes; the value this column
                    // receives is ...:CheckDirectory("Release").
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lNewRow, new object[] {
                                "Script"}, "...:CheckDirectory(\"Release\")");
                    // Variable is set to an empty string here, and the Value and WaitingScript
                    // columns are left unset on this row.
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lNewRow, new object[] {
                                "Variable"}, "");
                    storeFrame();
                    secondRows.obj = Microsoft.JScript.Convert.ToObject(lTasks, engine);
                    secondAdd.obj = Microsoft.JScript.Convert.ToObject(secondRows.GetNonMissingValue(), engine);
                    secondAdd.Call(new object[] {
                                lNewRow}, false, false, engine);
                    loadFrame();
                    
                    storeFrame();
                    // Third row, which carries the upload step and waits on "..Ftp".
                    thirdNewRow.obj = Microsoft.JScript.Convert.ToObject(lTasks, engine);
                    object thirdRow = thirdNewRow.Call(new object[0], false, false, engine);
                    loadFrame();
                    lNewRow = thirdRow;
                    object scriptRow = lNewRow;
                    object[] scriptKey = new object[] {
                            "Script"};
                    // Opening part of the upload script text. For a destination variable whose
                    // Name is N, the column below receives ..UploadFile("From","<?=N?>", "To",
                    // "Release/").
                    string uploadPrefix = "..UploadFile(\"From\",\"<?=";
                    storeFrame();
                    object destinationVariable = CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP.DESTINATION");
                    loadFrame();
                    destinationName.obj = Microsoft.JScript.Convert.ToObject(destinationVariable, engine);
                    // The destination Name is turned into a string with JScript conversion and
                    // then placed between the fixed prefix and suffix before being stored in
                    // Script.
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(scriptRow, scriptKey, string.Concat(uploadPrefix, Microsoft.JScript.Convert.ToString(destinationName.GetNonMissingValue(), true), "?>\", \"To\", \"Release/\")"));
                    // Variable is "UploadFile" and Value is true on this row, in the same shape as
                    // the first row.
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lNewRow, new object[] {
                                "Variable"}, "UploadFile");
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lNewRow, new object[] {
                                "Value"}, true);
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lNewRow, new object[] {
                                "WaitingScript"}, "..Ftp");
                    // The third row is added last, so the table ends with the three rows in the
                    // order run flag, directory check, upload.
                    storeFrame();
                    thirdRows.obj = Microsoft.JScript.Convert.ToObject(lTasks, engine);
                    thirdAdd.obj = Microsoft.JScript.Convert.ToObject(thirdRows.GetNonMissingValue(), engine);
                    thirdAdd.Call(new object[] {
                                lNewRow}, false, false, engine);
                    loadFrame();
                    
                    storeFrame();
                    // After all rows are queued, the PLAY variable is looked up.
                    object playVariable = CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.FTP.TASKS.PLAY");
                    loadFrame();
                    playValue.obj = Microsoft.JScript.Convert.ToObject(playVariable, engine);
                    // SetValue assigns through the late-bound Value property, which is the step
                    // that sets PLAY to true.
                    playValue.SetValue(true);
                }
                // Writes the final locals, including returnValue, into the frame before it is
                // popped; the untaken branch reaches this line as well.
                storeFrame();
            } finally {
                // Pops the frame pushed at the start; without this the engine's stack would keep
                // this method's frame after it returns.
                engine.PopScriptObject();
            }
            // Returns the C# copy of slot 16, which is null unless loadFrame read something else
            // from that slot.
            return returnValue;
        }
        
        /// <summary>
        /// Calls the JScript edvar function with only the variable name and leaves edvSender
        /// unsupplied. The this object is the default one of whatever activation object is on top
        /// of the engine stack.
        /// </summary>
        private static object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction edvar, string varName) {
            // Asks the current top of the stack for its default this object, so the call runs
            // against the frame that ValueFromScript pushed.
            object thisObject = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] {
                        varName}, false, false, engine);
        }
        
        /// <summary>
        /// Reads the named variable's value, turns it to a string and appends psubvar, then runs
        /// edvcode on that text. For example, a value "A.B" with psubvar ".X" passes "A.B.X".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // Takes the parent of the top stack object as a StackFrame. Slots 0 and 2 are read by
            // index and cast, so they must hold a Client and an EDVJSData, as laid out by
            // ValueFromScript.
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new LateBinding("ToString");
            // The variable's value is wrapped as a JScript object so that ToString can be called
            // on it through late binding.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // The string result of ToString is concatenated with psubvar and handed to
            // edvServer.edvcode with the captured client and data.
            result = EDV.EDVServer.edvServer.edvcode(((object)(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true) + psubvar)), edvClient, edvJSData);
            // Writes the client and data back into slots 0 and 2 of the enclosing frame.
            // ValueFromScript's loadFrame then reads these values.
            Microsoft.JScript.ScriptObject updatedFrame = engine.ScriptObjectStackTop().GetParent();
            object[] updatedLocals = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
            updatedLocals[0] = edvClient;
            updatedLocals[2] = edvJSData;
            updatedFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns edvSender[varName] when a sender is given, and otherwise asks edvServer for the
        /// variable by name using the captured client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // JScript equality treats both null and undefined as equal to null, so a missing
            // sender also takes the server lookup below.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Puts the client and data back into the enclosing frame's slots 0 and 2, in the same
            // way as the other helpers.
            Microsoft.JScript.ScriptObject updatedFrame = engine.ScriptObjectStackTop().GetParent();
            object[] updatedLocals = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
            updatedLocals[0] = edvClient;
            updatedLocals[2] = edvJSData;
            updatedFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Looks up varLinkName, takes its value as a string and returns the variable with that
        /// name. If the value is "P.Q", the result is the variable "P.Q".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new LateBinding("ToString");
            // Only the value of the first variable is used; its Name plays no part in the second
            // lookup.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject updatedFrame = engine.ScriptObjectStackTop().GetParent();
            object[] updatedLocals = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
            updatedLocals[0] = edvClient;
            updatedLocals[2] = edvJSData;
            updatedFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the variable found by edvServer for the captured client and data,
        /// without wrapping or converting it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject updatedFrame = engine.ScriptObjectStackTop().GetParent();
            object[] updatedLocals = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
            updatedLocals[0] = edvClient;
            updatedLocals[2] = edvJSData;
            updatedFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the variable's ValueSerialized unless its run-time type is an array, in which
        /// case the result is DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object value;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeCall = new LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new LateBinding("IsArray");
            // ValueSerialized is read once into value, and both the array check and the return use
            // that same object.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // GetType and then IsArray are resolved by name. For an int[] value, IsArray is true
            // and the array branch is taken.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                // DBNull.Value is how JScript null is represented here, so script callers see null
                // for array values.
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject updatedFrame = engine.ScriptObjectStackTop().GetParent();
            object[] updatedLocals = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
            updatedLocals[0] = edvClient;
            updatedLocals[2] = edvJSData;
            updatedFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns only the Name, using the same sender-or-server choice as Edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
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
            Microsoft.JScript.ScriptObject updatedFrame = engine.ScriptObjectStackTop().GetParent();
            object[] updatedLocals = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
            updatedLocals[0] = edvClient;
            updatedLocals[2] = edvJSData;
            updatedFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Without a new name, returns Variable.FromModel(source) as is. With a name, the client
        /// clones that model under the new name and returns the clone.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            // Only slot 0 is read because this helper's declaration captures the client alone;
            // slot 2 is left untouched on the way back as well.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            // A newName that is null or missing in JScript terms selects the plain FromModel path.
            if (Microsoft.JScript.Equality.JScriptEquals(newName, null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject updatedFrame = engine.ScriptObjectStackTop().GetParent();
            object[] updatedLocals = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
            updatedLocals[0] = edvClient;
            updatedFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode for pvar with the captured client. A non-null args gets a new
        /// EDVJSData built from it; otherwise the current script data is passed on.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // Passing new data for args gives the called code its own arguments, while the
            // enclosing frame keeps its original edvJSData.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject updatedFrame = engine.ScriptObjectStackTop().GetParent();
            object[] updatedLocals = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
            updatedLocals[0] = edvClient;
            updatedLocals[2] = edvJSData;
            updatedFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Repeatedly hands the current line, local values and this object to EDVDebug.Pause. Each
        /// returned string is evaluated in this function's own frame, and the loop ends when Pause
        /// returns null. Evaluation results or error texts become the localValues passed on the
        /// next round.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            // The debug id is 0 when there is no script data. The this object sent is thisObject
            // unless it is null or JScript null, in which case the function's own @this is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before evaluating, slot 2 of the enclosing frame and all seven local slots
                    // are refreshed. The evaluated text reads variables from these slots, not from
                    // the C# locals.
                    Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(outerFrame)).localVars[2] = edvJSData;
                    outerFrame.GetParent();
                    object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // The text is evaluated against the engine, so it can read and assign line,
                    // localValues, thisObject and the other frame locals by name.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)), engine);
                    // Reads every local back after evaluation so that assignments made by the
                    // evaluated text carry into the next Pause call.
                    outerFrame = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(outerFrame)).localVars[2]));
                    outerFrame.GetParent();
                    locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluation result replaces whatever localValues the text may have set,
                    // so Pause always receives the value of the expression.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception becomes its JScript value. Pause then receives the text "Error
                    // : " followed by that value, and the loop goes on instead of ending.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, slot 2 of the enclosing frame and this function's own slots get the
            // final values, so the caller's frame reflects changes made while paused.
            Microsoft.JScript.ScriptObject finalFrame = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(finalFrame)).localVars[2] = edvJSData;
            finalFrame.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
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
