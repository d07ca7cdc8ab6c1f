/*
 * Runs the package download step when SYSTEM.PACKAGE.DOWNLOAD holds a true value. It lists the FTP
 * folder through the FILES variable, fetches the package named by the first token file into the
 * UNZIP source path, unzips it and sets SETUP.OPEN, reporting each stage through edvInfo and each
 * failure through edvError. ValueFromScript carries out the script text in C#: it pushes a JScript
 * stack frame with fixed local slots, declares the helper functions (edvar, edvcode and the rest)
 * as function objects over the static Edv* methods, and pops the frame in a finally. The static
 * helpers read the caller's client and script data from slots 0 and 2 of the frame just below
 * their own, so that slot order is state they all depend on. Private late-binding helpers do the
 * member reads, writes, indexing and calls on the untyped script values.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    /// <summary>
    /// A script object tied to one variable: the constructor attaches it through me.jscObject, and
    /// ValueFromScript runs the download sequence each time it is called with a client, a sender
    /// and script data.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// The admin menu's "Télécharger une mise à jour" and the console's confirmed update set SYSTEM.PACKAGE.DOWNLOAD; no
        /// script handled it. This one fetches what SYSTEM.PACKAGE.UPLOAD sends to the FTP folder download/ (the package and
        /// its token file .ok), unzips it and starts its setup, with the messages of the other update scripts.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD\").Value) {\r\n" +
            "\tvar varFtp = edvar(\".{VELDETEC}.SYSTEM.FTP\");\r\n" +
            "\tvar varFiles = edvar(\".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD.FILES\");\r\n" +
            "\tvar varUnZip = edvar(\".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD.UNZIP\");\r\n" +
            "\ttry {\r\n" +
            "\t\tvarFiles[\"Open\"].Value = true;\r\n" +
            "\t}\r\n" +
            "\tcatch(err) {\r\n" +
            "\t\tvarFiles.Value = null;\r\n" +
            "\t}\r\n" +
            "\tif(!varFiles.Value)\r\n" +
            "\t\tedvError = \"Impossible d'accéder aux mises à jour disponibles.\";\r\n" +
            "\telse if(varFiles.Value.Rows.Count == 0)\r\n" +
            "\t\tedvInfo = \"Aucune mise à jour n'est disponible.\";\r\n" +
            "\telse {\r\n" +
            "\t\tvar lsFrom = varFiles.Value.Rows[0][\"Name\"];\r\n" +
            "\t\tlsFrom = lsFrom.Substring(0, lsFrom.Length - \".ok\".length);\r\n" +
            "\t\tedvInfo = \"Téléchargement de la mise à jour \" + lsFrom;\r\n" +
            "\t\tDirectory.CreateDirectory(varUnZip[\"Destination\"].Value);\r\n" +
            "\t\tvarFtp[\"DownloadFile.From\"].Value = lsFrom;\r\n" +
            "\t\tvarFtp[\"DownloadFile.To\"].Value = varUnZip[\"Source\"].Value;\r\n" +
            "\t\tvarFtp[\"DownloadFile\"].Value = true;\r\n" +
            "\t\tedvServer.WaitWhile(varFtp.NameUpper, edvClient, varFtp);\r\n" +
            "\t\tif(varFtp[\"Status\"].Value != \"Ok\")\r\n" +
            "\t\t\tedvError = \"Impossible de télécharger la mise à jour \" + lsFrom + \" dans \" + varUnZip[\"Source\"].Value;\r\n" +
            "\t\telse {\r\n" +
            "\t\t\tedvInfo = \"Décompression de la mise à jour\";\r\n" +
            "\t\t\tvarUnZip[\"Run\"].Value = true;\r\n" +
            "\t\t\tedvServer.WaitWhile(varUnZip.NameUpper, edvClient, varUnZip);\r\n" +
            "\t\t\tif(varUnZip[\"Status\"].Value != \"Ok\")\r\n" +
            "\t\t\t\tedvError = \"La mise à jour n'est pas installée. ..UnZip.Status = \" + varUnZip[\"Status\"].Value;\r\n" +
            "\t\t\telse {\r\n" +
            "\t\t\t\tedvInfo = \"Installation de la mise à jour\";\r\n" +
            "\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD.SETUP.OPEN\").Value = true;\r\n" +
            "\t\t\t}\r\n" +
            "\t\t}\r\n" +
            "\t}\r\n" +
            "}\r\n";
        
        /// <summary>
        /// The script was written with the class, not compiled from a stored text: no compile time is known.
        /// </summary>
        public const double _edvjsc_time = 0;
        
        public static int _edvjsc_line = 0;
        
        private void Initialize() {
        }
        
        /// <summary>
        /// Binds the script to its variable (a WHERE script to the variable it computes); a DBNull variable leaves it unbound.
        /// </summary>
        public __VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            // The assignment to base.me happens before the test, so me holds v even when the early
            // return leaves jscObject unset.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
                return;
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Downloads the package when its token file is on the FTP server: lists download/Veldetec.zip.ok (FILES), fetches
        /// the package beside it over SYSTEM.FTP into UNZIP.SOURCE, unzips it into UNZIP.DESTINATION and starts SETUP. A
        /// server that can't be listed gives the error of the update check, no token "Aucune mise à jour n'est disponible.".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine from INeedEngine is used for every frame push, late binding and function
            // declaration below, so all of them share one script stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Slot order is a contract. Slots 0 and 2 must stay edvClient and edvJSData because
            // every Edv* helper reads them as ParentLocals(v)[0] and [2]. Slots 14 to 18 receive
            // the script's own variables so that a debugger eval sees them by name.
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
                    new Microsoft.JScript.JSLocalField("varFtp", typeof(object).TypeHandle, 14),
                    new Microsoft.JScript.JSLocalField("varFiles", typeof(object).TypeHandle, 15),
                    new Microsoft.JScript.JSLocalField("varUnZip", typeof(object).TypeHandle, 16),
                    new Microsoft.JScript.JSLocalField("err", typeof(object).TypeHandle, 17),
                    new Microsoft.JScript.JSLocalField("lsFrom", typeof(object).TypeHandle, 18),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            // The finally pops the frame pushed above on every exit, including exceptions from the
            // FTP, unzip or setup steps, so the engine stack stays balanced.
            try {
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // Each declaration wraps the static method named by its third argument as a
                // ScriptFunction, with its parameter names, local layout and script text. The
                // edvClient and edvJSData fields that close each layout are the values the method
                // takes from this frame rather than from its arguments.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // With a sender, the name is looked up as a sub-variable of that sender. Without
                // one, it goes to the server with this call's client and data. For example,
                // edvar("X", s) gives s["X"], while edvar("X") gives edvServer.edvar("X", client,
                // data).
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Two lookups: the first variable's Value, as a string, names the variable that is
                // returned. If variable A holds the text "B", edvarlinked("A") returns variable B.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // A serialized value that is an array is returned as no value, so callers only
                // ever get scalar serialized values.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Only the client is captured here, not edvJSData. Without a new name the model
                // variable itself is returned; with one, a clone under that name made by the
                // client.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // When args is left out, the current edvJSData is passed on unchanged. Otherwise a
                // new EDVJSData is built from args, so the called code sees only those arguments.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // The only declaration with its first flag true, which matches the HasStackFrame
                // attribute on EdvDebugPause. Its eval needs a real frame whose locals it can read
                // and write.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_DOWNLOAD_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:0", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // The session is the client's script object, or null when the client compares
                // equal to DBNull.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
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
                // A false, null or empty Value skips everything and returns null with no message
                // set.
                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD"), "Value"), true)) {
                    // Each variable is also stored in its named slot, so that a debugger pause or
                    // eval sees the same object the C# local holds.
                    object varFtp = locals[14] = CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.FTP");
                    object varFiles = locals[15] = CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD.FILES");
                    object varUnZip = locals[16] = CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD.UNZIP");
                    // Listing a server without the folder download/ throws: no list then, as for a server out of reach.
                    try {
                        // Writing true to the Open sub-variable is what fills varFiles.Value with
                        // the listing read below.
                        SetLateMember(engine, GetLateIndexed(engine, varFiles, "Open"), "Value", true);
                    }
                    catch (System.Exception e) {
                        // The caught exception is turned into a script value in the err slot, as
                        // catch(err) would do, but it is not otherwise used.
                        locals[17] = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                        // Clearing Value makes the test at 192 take the error branch, so a failed
                        // listing and an unreachable server produce the same message.
                        SetLateMember(engine, varFiles, "Value", System.DBNull.Value);
                    }
                    // A null, DBNull or other false value means there is no listing at all. This
                    // is a different case from an empty listing.
                    if (!Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, varFiles, "Value"), true))
                        edvError = "Impossible d'accéder aux mises à jour disponibles.";
                    else if (Microsoft.JScript.Equality.JScriptEquals(GetLatePath(engine, varFiles, "Value", "Rows", "Count"), 0))
                        edvInfo = "Aucune mise à jour n'est disponible.";
                    else {
                        // The package is the token's name without ".ok" (download/Veldetec.zip).
                        object lsFrom = GetLateIndexed(engine, GetLateIndexed(engine, GetLatePath(engine, varFiles, "Value", "Rows"), 0), "Name");
                        // Only row 0 is used, and any further token files are ignored. The name's
                        // last three characters are dropped whatever they are. For example,
                        // "pkg.zip.ok" has length 10, so Substring(0, 7) gives "pkg.zip".
                        lsFrom = locals[18] = CallLateMember(engine, lsFrom, "Substring", 0, Microsoft.JScript.Convert.ToNumber(GetLateMember(engine, lsFrom, "Length")) - ".ok".Length);
                        edvInfo = "Téléchargement de la mise à jour " + Microsoft.JScript.Convert.ToString(lsFrom, true);
                        // The unzip destination is created, with any missing parents, before the
                        // download. A folder that already exists is left as it is.
                        System.IO.Directory.CreateDirectory(Microsoft.JScript.Convert.ToString(GetLateMember(engine, GetLateIndexed(engine, varUnZip, "Destination"), "Value"), true));
                        // Both paths are written before the DownloadFile flag at 204, so the
                        // transfer that flag starts sees the source name and the target path.
                        SetLateMember(engine, GetLateIndexed(engine, varFtp, "DownloadFile.From"), "Value", lsFrom);
                        SetLateMember(engine, GetLateIndexed(engine, varFtp, "DownloadFile.To"), "Value", GetLateMember(engine, GetLateIndexed(engine, varUnZip, "Source"), "Value"));
                        SetLateMember(engine, GetLateIndexed(engine, varFtp, "DownloadFile"), "Value", true);
                        // Status is only read once WaitWhile has returned for the FTP variable.
                        // The cast throws InvalidCastException if varFtp is not an
                        // EDV.EDVServer.Variable.
                        EDV.EDVServer.edvServer.WaitWhile(Microsoft.JScript.Convert.ToString(GetLateMember(engine, varFtp, "NameUpper"), true), edvClient, (EDV.EDVServer.Variable)varFtp);
                        // Only the exact string "Ok" counts as success. Any other status, null
                        // included, stops the sequence with an error naming the remote file and
                        // the local target.
                        if (!Microsoft.JScript.Equality.JScriptEquals(GetLateMember(engine, GetLateIndexed(engine, varFtp, "Status"), "Value"), "Ok"))
                            edvError = "Impossible de télécharger la mise à jour " + Microsoft.JScript.Convert.ToString(lsFrom, true) + " dans "
                                + Microsoft.JScript.Convert.ToString(GetLateMember(engine, GetLateIndexed(engine, varUnZip, "Source"), "Value"), true);
                        else {
                            // The unzip step follows the same write, wait, then read-Status
                            // pattern as the download.
                            edvInfo = "Décompression de la mise à jour";
                            SetLateMember(engine, GetLateIndexed(engine, varUnZip, "Run"), "Value", true);
                            EDV.EDVServer.edvServer.WaitWhile(Microsoft.JScript.Convert.ToString(GetLateMember(engine, varUnZip, "NameUpper"), true), edvClient, (EDV.EDVServer.Variable)varUnZip);
                            // Status is read once and reused, so the message reports the same
                            // value that was tested.
                            object status = GetLateMember(engine, GetLateIndexed(engine, varUnZip, "Status"), "Value");
                            if (!Microsoft.JScript.Equality.JScriptEquals(status, "Ok"))
                                edvError = "La mise à jour n'est pas installée. ..UnZip.Status = " + Microsoft.JScript.Convert.ToString(status, true);
                            else {
                                // The setup the package holds (a program variable) installs the update.
                                edvInfo = "Installation de la mise à jour";
                                // Nothing waits on the setup here; the method returns null right
                                // after setting the flag.
                                SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.PACKAGE.DOWNLOAD.SETUP.OPEN"), "Value", true);
                            }
                        }
                    }
                }
                // Every path returns null. The outcome reaches the caller only through edvError
                // and edvInfo.
                return null;
            }
            finally {
                // Pops the frame pushed at 79. The late-binding helpers depend on that frame being
                // the top of the stack until this point.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// The target is converted to a JScript object so the name binds late, whatever its runtime
        /// type. GetNonMissingValue reads the member's value.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Walks a member chain left to right. GetLatePath(varFiles, "Value", "Rows", "Count")
        /// gives varFiles.Value.Rows.Count.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// The write goes through the same late binding as the read, so properties such as a
        /// sub-variable's Value are set by name.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls a method by name on the target, not as a constructor and not as an indexer, with
        /// the given arguments.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// CallValue runs with the brackets flag set, so this is the indexer v[index], such as
        /// varFtp["Status"]. The this object is the default of the frame at the top of the stack.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Same CallValue as GetLateIndexed with the brackets flag cleared, so the target is called
        /// as a function, for example edvar(name).
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        // The script helpers, as the SYNCHRO.RELATIONS.RESETTIMES.STOP script has them.
/// <summary>
/// Locals of the enclosing ValueFromScript frame. The nested helpers are only valid while that
/// frame sits directly below the top.
/// </summary>
private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v){
return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;}

/// <summary>
/// Only meaningful inside a helper that has its own frame. EdvDebugPause is the only helper marked
/// HasStackFrame.
/// </summary>
private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine v){
return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;}

/// <summary>
/// The linked variable's value is read as text and psubvar is appended before edvcode gets it. If
/// variable A holds "X" and psubvar is ".Y", edvcode receives "X.Y".
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public object EdvCodeLinked(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
Microsoft.JScript.LateBinding toString=new Microsoft.JScript.LateBinding("ToString");
toString.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
object __rtrn__=EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0],false,false,v),true),psubvar),edvClient,edvJSData);
// Locals are fetched again after the call, and the captured client and data are written back into
// the enclosing frame's slots 0 and 2, as a closure stores its outer variables back.
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// A JScript null comparison also matches undefined, so a call that leaves out the sender takes the
/// server lookup, as edvSender != undefined does in the script text.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public EDV.EDVInterfaces.IVariable EdvVar(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
EDV.EDVInterfaces.IVariable __rtrn__;
if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
__rtrn__=edvSender[varName];
else
__rtrn__=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// Two lookups, as in edvarlinked: the value of varLinkName, converted by its own ToString, is the
/// name that is finally looked up.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public EDV.EDVInterfaces.IVariable EdvVarLinked(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
Microsoft.JScript.LateBinding toString=new Microsoft.JScript.LateBinding("ToString");
toString.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value,v);
EDV.EDVInterfaces.IVariable __rtrn__=EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0],false,false,v),true),edvClient,edvJSData);
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// Returns the variable's Value directly, with no conversion.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public object EdvVarValue(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
object __rtrn__=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// GetType and IsArray are bound late on the serialized value. An array gives DBNull.Value in place
/// of the value.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public object EdvVarValueSerialized(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string varName){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
Microsoft.JScript.LateBinding getType=new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding isArray=new Microsoft.JScript.LateBinding("IsArray");
object value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
getType.obj=Microsoft.JScript.Convert.ToObject(value,v);
isArray.obj=Microsoft.JScript.Convert.ToObject(getType.Call(new object[0],false,false,v),v);
object __rtrn__=Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(),true) ? (object)System.DBNull.Value : value;
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// Same sender rule as EdvVar, but only the variable's Name is returned.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public string EdvVarName(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
string __rtrn__;
if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
__rtrn__=edvSender[varName].Name;
else
__rtrn__=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// Only slot 0 is read and written back, since this helper captures the client alone.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public EDV.EDVInterfaces.IVariable EdvNew(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName){
Client edvClient=(EDV.EDVServer.Client)ParentLocals(v)[0];
EDV.EDVInterfaces.IVariable __rtrn__;
// A null newName, which the script's undefined also becomes, returns the model variable without
// cloning.
if((object)newName==null)
__rtrn__=EDV.EDVServer.Variable.FromModel(source);
else
__rtrn__=edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),newName);
ParentLocals(v)[0]=edvClient;
return __rtrn__;}
/// <summary>
/// A non-null args wraps the arguments in a new EDVJSData for that single call; the enclosing
/// frame's own edvJSData is still written back afterwards.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public object EdvCode(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
object[] locals=ParentLocals(v);
Client edvClient=(EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)locals[2];
object __rtrn__=EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args!=null?new EDVJSData(args):edvJSData);
locals=ParentLocals(v);
locals[0]=edvClient;
locals[2]=edvJSData;
return __rtrn__;}
/// <summary>
/// Each pass, the debugger gets the debug id (0 when there is no script data), the line, the
/// current localValues and a this object. A null or DBNull thisObject falls back to the function
/// object. A null reply from Pause ends the loop.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] static public void EdvDebugPause(object /*function*/ @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject){
object msg=null, __rtrn__=null;
EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
string toEval;
while((toEval=EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?edvJSData.edvDebugId:0L,line,localValues,!(Microsoft.JScript.Equality.JScriptEquals(thisObject,null)||Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value))?thisObject:@this))!=null){
try{
// Before each eval, the captured data goes to the parent slot and every local to this frame, so
// the evaluated text can read and assign them by name.
ParentLocals(v)[2]=edvJSData;
object[] locals=OwnLocals(v);
locals[0]=line;
locals[1]=localValues;
locals[2]=thisObject;
locals[3]=toEval;
locals[4]=msg;
locals[5]=__rtrn__;
locals[6]=edvJSData;
// The eval runs against the engine's current stack, which is this helper's frame over the
// ValueFromScript frame.
object evaluated=Microsoft.JScript.Eval.JScriptEvaluate(toEval,v);
// After the eval, every local is read back from the frames, so assignments made by the evaluated
// text take effect here.
edvJSData=(EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
locals=OwnLocals(v);
line=(int)Microsoft.JScript.Convert.Coerce2(locals[0],System.TypeCode.Int32,false);
localValues=locals[1];
thisObject=locals[2];
toEval=Microsoft.JScript.Convert.ToString(locals[3],true);
msg=locals[4];
__rtrn__=locals[5];
edvJSData=(EDV.EDVServer.EDVJSData)locals[6];
// The eval result replaces localValues and is what the next Pause call shows.
localValues=evaluated;}
catch(System.Exception e){
// A failing expression does not end the pause: its message, prefixed "Error : ", becomes
// localValues for the next Pause call.
msg=Microsoft.JScript.Try.JScriptExceptionValue(e,v);
localValues=string.Concat("Error : ",Microsoft.JScript.Convert.ToString(msg,true));}}
// Once Pause returns null, the final values are written back to both frames one last time.
ParentLocals(v)[2]=edvJSData;
object[] frame=OwnLocals(v);
frame[0]=line;
frame[1]=localValues;
frame[2]=thisObject;
frame[3]=toEval;
frame[4]=msg;
frame[5]=__rtrn__;
frame[6]=edvJSData;}
    }
}
