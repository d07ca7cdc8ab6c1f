/*
 * Runs a watchdog handler inside a JScript engine: it pushes a stack frame, builds small script
 * helper functions whose bodies read that frame, and then works on named server variables through
 * late binding. When the watchdog is changing, its value is on and startup is done, it raises a
 * daily reset flag on the first run of a new day. If email reporting is on and the last report is
 * over two hours old, it copies recent application logs, collects the error lines after each error
 * marker plus the sync relations of this station with more than one export or import error, and
 * sends one email through the email variable's children. On a good send status it stores the
 * newest log time; in every case the watchdog value is cleared at the end.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using System.Collections;
    using EDV.EDVServer;
    
    
    public partial class __VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING {
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        override public object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is taken from this instance; the frame pushed next and every late-bound
            // call below run on it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Declares 32 named slots; the indices here must match the localVars assignments below
            // and the field lists of the nested functions, which reach edvClient and edvJSData by
            // name through this frame.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("varDateLast", typeof(object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("path", typeof(object).TypeHandle, 15), new Microsoft.JScript.JSLocalField("files", typeof(string[]).TypeHandle, 16), new Microsoft.JScript.JSLocalField("attach", typeof(System.Text.StringBuilder).TypeHandle, 17), new Microsoft.JScript.JSLocalField("msg", typeof(System.Text.StringBuilder).TypeHandle, 18), new Microsoft.JScript.JSLocalField("fileDate", typeof(System.DateTime).TypeHandle, 19), new Microsoft.JScript.JSLocalField("maxFileDate", typeof(object).TypeHandle, 20), new Microsoft.JScript.JSLocalField("filesCount", typeof(object).TypeHandle, 21), new Microsoft.JScript.JSLocalField("file", typeof(object).TypeHandle, 22), new Microsoft.JScript.JSLocalField("copy", typeof(object).TypeHandle, 23), new Microsoft.JScript.JSLocalField("text", typeof(object).TypeHandle, 24), new Microsoft.JScript.JSLocalField("ex:423", typeof(object).TypeHandle, 25), new Microsoft.JScript.JSLocalField("pos", typeof(object).TypeHandle, 26), new Microsoft.JScript.JSLocalField("posLine", typeof(object).TypeHandle, 27), new Microsoft.JScript.JSLocalField("r", typeof(object).TypeHandle, 28), new Microsoft.JScript.JSLocalField("children", typeof(object).TypeHandle, 29), new Microsoft.JScript.JSLocalField("err:424", typeof(object).TypeHandle, 30), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 31)}, engine);
            try {
                // Builds a script function from its source text: it reads the value of the
                // variable named pvarlink as a string, appends psubvar, and runs edvcode on the
                // resulting name with the current client and data.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // With a sender given, the name is looked up on that sender; otherwise the server
                // resolves it for the current client and data, which is the path getVariable below
                // always takes.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Double lookup: the value of the variable named varLinkName is itself used as the
                // name of the variable returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Returns only the Value of the named variable, not the variable object.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Arrays are turned into null, so callers receive either a scalar serialized value
                // or null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Same sender-or-server lookup as edvar, returning only the variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Without newName the variable built from the model is returned as is; with one,
                // the client clones it under that name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source", "newName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // When args is undefined the caller's edvJSData is reused; otherwise args is
                // wrapped in a new EDVJSData for the called code.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar", "args"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Loops while EDVDebug.Pause returns text to evaluate, feeding each result (or
                // "Error : " plus the caught message) back as localValues; with no edvJSData the
                // debug id is 0, and a missing thisObject falls back to this.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:422", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                object client;
                // JScript loose equality against DBNull.Value decides the null case, so a matching
                // edvClient never has jsObject read.
                if (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) {
                    client = null;
                }
                else {
                    client = edvClient.jsObject;
                }
                object args;
                // Same test for the data object: a match leaves args null instead of reading
                // Arguments.
                if (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) {
                    args = null;
                }
                else {
                    args = edvJSData.Arguments;
                }
                
                // The nested script functions read the caller's locals from the stack frame.
                object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                // Slots 0 to 13 are filled in the order of the frame declaration; the remaining
                // slots are left unset here.
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = edvcodelinked;
                localVars[4] = edvar;
                localVars[5] = edvarlinked;
                localVars[6] = edvarvalue;
                localVars[7] = edvarvalueserialized;
                localVars[8] = edvarname;
                localVars[9] = edvnew;
                localVars[10] = edvcode;
                localVars[11] = edvDebugPause;
                localVars[12] = client;
                localVars[13] = args;
                
                // The default this object of the current frame is the receiver for every CallValue
                // below.
                object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                // Calls the script edvar with one argument, so its edvSender is undefined and the
                // lookup goes to the server with the frame's client and data.
                Func<string, object> getVariable = (variableName) =>
                    Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { variableName }, false, false, engine);
                // Reads a named member late-bound after converting the target to a script object.
                Func<object, string, object> getMember = (target, member) => {
                    Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(member);
                    binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
                    return binding.GetNonMissingValue();
                };
                // Writes a named member late-bound; setting Value on a server variable is how
                // every state change below is made.
                Action<object, string, object> setMember = (target, member, newValue) => {
                    Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(member);
                    binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
                    binding.SetValue(newValue);
                };
                // Invokes a named method late-bound with the given arguments.
                Func<object, string, object[], object> callMember = (target, member, memberArguments) => {
                    Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(member);
                    binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
                    return binding.Call(memberArguments, false, false, engine);
                };
                // CallValue with the brackets flag set reads target[itemKey], used for data rows
                // and for the email's child collection.
                Func<object, string, object> getItem = (target, itemKey) =>
                    Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[] { itemKey }, false, true, engine);
                // Walks edv.Veldetec.Synchro.Relations to its edvar member on each call; nothing
                // is cached.
                Func<object> getRelations = () =>
                    getMember(getMember(getMember(getMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec"), "Synchro"), "Relations"), "edvar");
                // Reads the station key value again on each call, for the row filter and the email
                // subject.
                Func<object> getPosteKey = () =>
                    getMember(getMember(getMember(getMember(getMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec"), "System"), "Poste"), "Key"), "Value");
                
                // All three flags must be truthy, checked left to right with short-circuit; when
                // any is false the block is skipped and only the reset at the end runs.
                if (Microsoft.JScript.Convert.ToBoolean(getMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG"), "Changing"), true)
                            && Microsoft.JScript.Convert.ToBoolean(getMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG"), "Value"), true)
                            && Microsoft.JScript.Convert.ToBoolean(getMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE"), "Value"), true)) {
                    // Any exception below is caught once, turned into an error text and stops the
                    // rest of the work for this call.
                    try {
                        object varDateLast = getVariable(".{VELDETEC}.GLOBAL.JSO.LASTTIME");
                        // Only the date part of LASTTIME is compared with today, so a stored time
                        // of any hour yesterday counts as a new day.
                        if ((System.DateTime)Microsoft.JScript.Convert.Coerce2(getMember(getMember(varDateLast, "Value"), "Date"), System.TypeCode.DateTime, false) 
                                    < System.DateTime.Now.Date) {
                            // Writes an info line made of this handler variable's Name and a fixed
                            // suffix.
                            EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = (Microsoft.JScript.Convert.ToString(getMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.ONCHANGING"), "Name"), true) 
                                        + " - 1er reset du jour");
                            // Raises the JSO flag; this handler does not update LASTTIME itself.
                            setMember(getVariable(".{VELDETEC}.GLOBAL.JSO"), "Value", true);
                        }
                        // The reporting branch runs only when the email switch variable is truthy.
                        if (Microsoft.JScript.Convert.ToBoolean(getMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.EMAIL"), "Value"), true)) {
                            varDateLast = getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.EMAIL.LAST");
                            // A null last-report time is seeded to now minus 48 hours, so the
                            // first report picks up logs written in the last two days.
                            if (Microsoft.JScript.Equality.JScriptEquals(getMember(varDateLast, "Value"), System.DBNull.Value)) {
                                setMember(varDateLast, "Value", System.DateTime.Now.AddHours(-48));
                            }
                            // Two-hour throttle: with now at 10:00 a last report at 07:00 passes
                            // (07:00 < 08:00), while one at 08:30 skips the whole report.
                            if ((System.DateTime)Microsoft.JScript.Convert.Coerce2(getMember(varDateLast, "Value"), System.TypeCode.DateTime, false) 
                                        < System.DateTime.Now.AddHours(-2)) {
                                object path = getMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.ROOTPATH"), "Value");
                                // Matches files named with the application id followed by any text
                                // and .log in the top directory of the log root only; a missing
                                // directory throws and lands in the catch.
                                string[] files = System.IO.Directory.GetFiles(Microsoft.JScript.Convert.ToString(path, true), (Microsoft.JScript.Convert.ToString(getMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.APPLICATIONID"), "Value"), true) 
                                            + "*.log"));
                                setMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.DESTINATION"), "Script", getMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.DESTINATION"), "Script"));
                                // attach collects one copied path per line; msg starts with the
                                // current time and accumulates error lines and relation lines.
                                System.Text.StringBuilder attach = new System.Text.StringBuilder();
                                System.Text.StringBuilder msg = new System.Text.StringBuilder(System.DateTime.Now.ToString() + " - " + "logs ci-joints\n");
                                // maxFileDate stays null until a log newer than the last report is
                                // seen; filesCount starts as the number 0 and decides later
                                // whether to send.
                                object maxFileDate = null;
                                object filesCount = 0;
                                for (int file = 0; file < files.Length; file++) {
                                    System.DateTime fileDate = new System.IO.FileInfo(files[file]).LastWriteTime;
                                    // Only logs written after the last report time are counted,
                                    // copied and scanned.
                                    if (fileDate > (System.DateTime)Microsoft.JScript.Convert.Coerce2(getMember(varDateLast, "Value"), System.TypeCode.DateTime, true)) {
                                        // A null maxFileDate is falsy, so the first qualifying
                                        // file sets it; later files replace it only when newer.
                                        if (!Microsoft.JScript.Convert.ToBoolean(maxFileDate, true) 
                                                    || (System.DateTime)Microsoft.JScript.Convert.Coerce2(maxFileDate, System.TypeCode.DateTime, false) < fileDate) {
                                            maxFileDate = fileDate;
                                        }
                                        filesCount = Microsoft.JScript.Convert.ToNumber(filesCount) + 1;
                                        // The copy goes to the temp folder under the web root,
                                        // keeping the original file name.
                                        string copy = Microsoft.JScript.Convert.ToString(getMember(getVariable(".{SYS}.WEB.ROOTPATH"), "Value"), true) 
                                                    + "\\temp\\" 
                                                    + System.IO.Path.GetFileName(files[file]);
                                        // File.Copy without overwrite throws when the target
                                        // exists, so an older copy is removed first.
                                        if (System.IO.File.Exists(copy)) {
                                            System.IO.File.Delete(copy);
                                        }
                                        System.IO.File.Copy(files[file], copy);
                                        attach.AppendLine(copy);
                                        string text;
                                        // A file that cannot be read ends the loop over all
                                        // remaining files, while the copy already made stays in
                                        // attach.
                                        try {
                                            text = System.IO.File.ReadAllText(files[file]);
                                        }
                                        catch (System.Exception) {
                                            break;
                                        }
                                        // pos walks forward through the text; posLine marks the
                                        // end of the line being extracted.
                                        int pos = 0;
                                        int posLine = 0;
                                        // Scans for every error marker; an empty text or a
                                        // position at the last character stops the scan.
                                        while (!string.IsNullOrEmpty(text) && pos < text.Length - 1) {
                                            // Searching from pos + 1 moves past the previous hit;
                                            // a marker found at index 0 is treated as no match.
                                            pos = text.IndexOf("************ ERROR ************", pos + 1);
                                            if (pos <= 0) {
                                                break;
                                            }
                                            // Finds the newline ending the marker's line, since
                                            // the search starts 24 characters into the marker.
                                            pos = text.IndexOf("\n", pos + 24);
                                            if (pos == -1) {
                                                break;
                                            }
                                            // The next newline ends the extracted line; without
                                            // one the line runs to the last character of the text.
                                            if ((posLine = text.IndexOf("\n", pos + 1)) < 0) {
                                                posLine = text.Length - 1;
                                            }
                                            // Example: marker at 100, its newline at 131, next
                                            // newline at 171 gives Substring(132, 40), the line
                                            // after the marker including its newline, and the scan
                                            // resumes at 172.
                                            msg.AppendLine(text.Substring(pos + 1, posLine - pos));
                                            pos = posLine + 1;
                                        }
                                    }
                                }
                                // Filters the relations with a Select expression on this station's
                                // key and an export error counter above 1; single quotes in the
                                // key are doubled, so A'1 becomes 'A''1' in the filter.
                                System.Collections.IEnumerator exportRows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(
                                            callMember(getRelations(), "Select", new object[] { "Local = '" + Microsoft.JScript.Convert.ToString(getPosteKey(), true).Replace("'", "''") + "' AND ExportErrorCounter > 1" }), engine));
                                while (exportRows.MoveNext()) {
                                    object r = exportRows.Current;
                                    // Any matching row forces a send even when no log file
                                    // qualified, by turning the zero count into true.
                                    if (!Microsoft.JScript.Convert.ToBoolean(filesCount, true)) {
                                        filesCount = true;
                                    }
                                    string[] msg_parts = new string[5];
                                    // Each line reads counter, fixed text, remote name, " : ",
                                    // last error, taken by item from the row.
                                    msg_parts[0] = Microsoft.JScript.Convert.ToString(getItem(r, "ExportErrorCounter"), true);
                                    msg_parts[1] = " erreurs d\'exportation vers ";
                                    msg_parts[2] = Microsoft.JScript.Convert.ToString(getItem(r, "Distant"), true);
                                    msg_parts[3] = " : ";
                                    msg_parts[4] = Microsoft.JScript.Convert.ToString(getItem(r, "LastError"), true);
                                    msg.AppendLine(String.Concat(msg_parts));
                                }
                                // Same query and message format for import errors, using
                                // ImportErrorCounter instead.
                                System.Collections.IEnumerator importRows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(
                                            callMember(getRelations(), "Select", new object[] { "Local = '" + Microsoft.JScript.Convert.ToString(getPosteKey(), true).Replace("'", "''") + "' AND ImportErrorCounter > 1" }), engine));
                                while (importRows.MoveNext()) {
                                    object r = importRows.Current;
                                    if (!Microsoft.JScript.Convert.ToBoolean(filesCount, true)) {
                                        filesCount = true;
                                    }
                                    string[] msg_parts = new string[5];
                                    msg_parts[0] = Microsoft.JScript.Convert.ToString(getItem(r, "ImportErrorCounter"), true);
                                    msg_parts[1] = " erreurs d\'importation depuis ";
                                    msg_parts[2] = Microsoft.JScript.Convert.ToString(getItem(r, "Distant"), true);
                                    msg_parts[3] = " : ";
                                    msg_parts[4] = Microsoft.JScript.Convert.ToString(getItem(r, "LastError"), true);
                                    msg.AppendLine(String.Concat(msg_parts));
                                }
                                // Nothing is sent when the count is still 0 and no relation row
                                // matched.
                                if (Microsoft.JScript.Convert.ToBoolean(filesCount, true)) {
                                    // The email variable's children act as its fields; each is set
                                    // through its Value before Send is raised.
                                    object children = callMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.EMAIL"), "GetChildren", new object[0]);
                                    setMember(getItem(children, "To"), "Value", "admin@mail.example");
                                    setMember(getItem(children, "Attachments"), "Value", attach.ToString());
                                    setMember(getItem(children, "Message"), "Value", msg.ToString());
                                    setMember(getItem(children, "IsHTML"), "Value", false);
                                    // The subject combines a fixed prefix, the station key and the
                                    // host value.
                                    setMember(getItem(children, "Subject"), "Value", ("Veldetec - Site " 
                                                    + Microsoft.JScript.Convert.ToString(getPosteKey(), true) 
                                                    + " - " 
                                                    + Microsoft.JScript.Convert.ToString(getMember(getVariable(".{SYS}.HOST"), "Value"), true)));
                                    // Setting Send true starts the send; the wait that follows
                                    // blocks on the server's WaitUntil for the send flag
                                    // expression, with 60000 as its limit.
                                    setMember(getItem(children, "Send"), "Value", true);
                                    EDV.EDVServer.edvServer.WaitUntil("!..EMail.Send", 60000, edvClient, edvSender);
                                    // Attachments are cleared after the wait so the same copies
                                    // are not attached to a later email.
                                    setMember(getItem(children, "Attachments"), "Value", "");
                                    // The report time moves forward only when a log file qualified
                                    // and Status is Ok or Sending; otherwise, including an email
                                    // sent for relation rows alone, the status is written to the
                                    // log variable.
                                    if (Microsoft.JScript.Convert.ToBoolean(maxFileDate, true) 
                                                && (Microsoft.JScript.Equality.JScriptEquals(getMember(getItem(children, "Status"), "Value"), "Ok") 
                                                || Microsoft.JScript.Equality.JScriptEquals(getMember(getItem(children, "Status"), "Value"), "Sending"))) {
                                        // Storing the newest log write time, not now, means the
                                        // next run picks up only logs written after it.
                                        setMember(varDateLast, "Value", maxFileDate);
                                        // Raises the save flag so the new last-report time is
                                        // persisted.
                                        setMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE"), "Value", true);
                                    }
                                    else {
                                        setMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.LOG"), "Value", (Microsoft.JScript.Convert.ToString(getMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.ONCHANGING"), "Name"), true) 
                                                    + " - EMail.Status = " 
                                                    + Microsoft.JScript.Convert.ToString(getMember(getItem(children, "Status"), "Value"), true)));
                                    }
                                }
                            }
                        }
                    }
                    catch (System.Exception err) {
                        // Builds the error text from this handler's Name and the exception
                        // converted to a script value by the engine.
                        EDV.EDVServer.EDVJSC.JSCVariable.edvError = (Microsoft.JScript.Convert.ToString(getMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.ONCHANGING"), "Name"), true) 
                                    + " - " 
                                    + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(err, engine), true));
                    }
                }
                // Clears the watchdog value after the guarded block, whether or not its conditions
                // held or its catch ran.
                setMember(getVariable(".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG"), "Value", false);
            }
            finally {
                // Pops the frame pushed at the start, also when an exception escapes.
                engine.PopScriptObject();
            }
            // The handler always returns null to its caller.
            return null;
        }
    }
}
