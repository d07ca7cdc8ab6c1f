/*
 * Runs one change handler for the release-upload variable: when UPLOAD is true and ONCHANGING is
 * not already scripting, it sets SAVE and then drives the FTP.RUN variable through up to three
 * uploads in a row. The three uploads are the saved application, an optional setup file, and a
 * version file generated from UPLOAD.JSON. Before each upload it sets the FTP.DATA, DISTANTPATH
 * and METHOD variables, and after each one it waits on RUN's Done item. UPLOAD is reset to false
 * at the end. ValueFromScript pushes a JScript frame whose slots hold the client, sender, data and
 * the helper functions. The nested static Script* helpers read the client and data from that frame
 * and write them back to it.
 */
using System;
using Microsoft.JScript.Vsa;
using Microsoft.JScript;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// A serializable script object tied to one server variable. The constructor links the instance
    /// to that variable, and ValueFromScript carries out the handler each time it is invoked.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING : JSCVariable
    {

        /// <summary>
        /// The handler's script text, which ValueFromScript follows step by step. Because of
        /// "&amp;&amp; !false", the guard reduces to its first two tests. The three waits are
        /// 120000 ms (2 minutes) for the application, 20 * 60 * 1000 = 1,200,000 ms (20 minutes)
        /// for the setup file, and 30000 ms (30 seconds) for the version file.
        /// </summary>
        public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD\").Value && !edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.ONCHANGING\").Scripting && !false){\r\n\ttry {\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE\").Value = true;\r\n\t\tvar file = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE\").Value;\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH\").Value = \"Release/\" + Path.GetFileName(file);\r\n\t\tedvInfo = \"Envoi de l'application \" + file;\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD\").Value = \"STOR\";\r\n\t\tvar varFtpRun = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN\");\r\n\t\tvar varRunDone = varFtpRun[\"Done\"];\r\n\t\tvarRunDone.Value = false;\r\n\t\tvarFtpRun.Value = true;\r\n\t\tedvServer.WaitUntil(varRunDone.Name, 120000, edvClient, edvSender);\r\n\t\tif(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.STATUS\").Value == \"Ok\" && !varFtpRun.Value){\r\n\t\t\tfile = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.EDVSETUP.FILE\").Value;\r\n\t\t\tif(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.EDVSETUP\").Value && File.Exists(file)) {\r\n\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH\").Value = \"Release/\" + Path.GetFileName(file);\r\n\t\t\t\tedvInfo = \"Envoi de EDVSetup \" + file;\r\n\t\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD\").Value = \"STOR\";\r\n\t\t\t\tvarRunDone.Value = false;\r\n\t\t\t\tvarFtpRun.Value = true;\r\n\t\t\t\tedvServer.WaitUntil(varRunDone.Name, 20 * 60 * 1000, edvClient, edvSender);\r\n\t\t\t\tif(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.STATUS\").Value != \"Ok\" || varFtpRun.Value){\r\n\t\t\t\t\tthrow new EDVException(\"Envoi de EDVSetup : délai dépassé\");\r\n\t\t\t\t}\r\n\t\t\t}\r\n\r\n\t\t\tvar tmpFile = Path.GetTempFileName();\r\n\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA\").Value = file = tmpFile + \".lastVersions.jso\";\r\n\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH\").Value = \"Release/lastVersions.jso\";\r\n\t\t\tFile.WriteAllText(file, edvInfo = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.JSON\").Where());\r\n\t\t\tedvInfo = \"Envoi du fichier de version \" + file;\r\n\t\t\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD\").Value = \"STOR\";\r\n\t\t\tvarRunDone.Value = false;\r\n\t\t\tvarFtpRun.Value = true;\r\n\t\t\tedvServer.WaitUntil(varRunDone.Name, 30000, edvClient, edvSender);\r\n\t\t\tif(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.STATUS\").Value == \"Ok\"){\r\n\t\t\t\tedvInfo = \"Fichier de versions envoyé.\";\r\n\t\t\t}\r\n\t\t\telse if(varFtpRun.Value)\r\n\t\t\t\tedvError = \"Envoi du fichier de versions : délai dépassé.\";\r\n\t\t\telse\r\n\t\t\t\tedvError = \"Impossible d'envoyer le fichier de versions.\";\r\n\t\t\tFile.Delete(file);\r\n\t\t}\r\n\t\telse\r\n\t\t\tedvError = \"Impossible d'envoyer l'application.\";\r\n\t}\r\n\tcatch(err){\r\n\t\tedvError = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.ONCHANGING\").Name + \" : \" + err;\r\n\t}\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD\").Value = false;\r\n}\r\n";

        public const double _edvjsc_time = 1.8331867016683433E+21;

        public static int _edvjsc_line = 32129;

        /// <summary>
        /// Has an empty body. The constructor calls it before anything else, so any field setup
        /// added here runs before the instance is linked to its variable.
        /// </summary>
        private void InitializeFields()
        {
        }

        /// <summary>
        /// Stores v in base.me and, unless v is DBNull, registers this instance as the variable's
        /// jscObject. The edvClient parameter is not used here.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            InitializeFields();
            // The assignment happens inside the test, so base.me holds v even when v is DBNull. In
            // that case the method returns early and jscObject is never set.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
                return;
            // Back-link from the variable to this script object.
            base.me.jscObject = this;
        }

        /// <summary>
        /// Executes the handler once for the given client, sender and data. It pushes a 20-slot
        /// frame, fills the slots, runs the upload sequence when the guard holds, and pops the
        /// frame in finally. Slot 19 is only ever set to null, so the method returns null both when
        /// the guard fails and when the sequence runs.
        /// </summary>
        [JSFunctionAttribute( JSFunctionAttributeEnum.HasStackFrame )]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine comes from this object's INeedEngine implementation. The same engine is
            // used for the frame, the helper declarations and all late binding below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
            object returnValue = null;
            // The slot numbers declared here are a contract: every Script* helper reads slot 0
            // (client) and slot 2 (data) from the frame just below its own. Reordering these
            // fields breaks all of the helpers. Slots 14 to 19 hold the script's own variables.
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
                new Microsoft.JScript.JSLocalField("file", typeof(object).TypeHandle, 14),
                new Microsoft.JScript.JSLocalField("varFtpRun", typeof(object).TypeHandle, 15),
                new Microsoft.JScript.JSLocalField("varRunDone", typeof(object).TypeHandle, 16),
                new Microsoft.JScript.JSLocalField("tmpFile", typeof(string).TypeHandle, 17),
                new Microsoft.JScript.JSLocalField("err:432", typeof(object).TypeHandle, 18),
                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)
            }, engine);
            // The finally block pops the frame pushed above even when an exception escapes. An
            // exception can escape from the guard test, which lies outside the inner catch.
            try
            {
                // Declares edvcodelinked. It reads the variable named pvarlink, turns that
                // variable's value into text, appends psubvar, and runs the code registered under
                // the resulting name. Each declaration binds a script name to the static method
                // given by nameof, with that method's own local layout.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvcodelinked", nameof(ScriptEdvCodeLinked), new string[] {
                        "pvarlink",
                        "psubvar"
                    }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvar. If a sender is given, the name is looked up through the sender's
                // indexer; otherwise it is looked up through edvServer with the frame's client and
                // data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvar", nameof(ScriptEdvar), new string[] {
                        "varName",
                        "edvSender"
                    }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvarlinked, a two-step lookup. For example, if variable ".A" holds the
                // text ".B", then edvarlinked(".A") returns variable ".B".
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvarlinked", nameof(ScriptEdvarLinked), new string[] {
                        "varLinkName"
                    }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                    }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Declares edvarvalue, which returns the Value of the variable found through
                // edvServer by name.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvarvalue", nameof(ScriptEdvarValue), new string[] {
                        "varName"
                    }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                    }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Declares edvarvalueserialized, which returns the variable's ValueSerialized but
                // replaces array values with an empty result.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvarvalueserialized", nameof(ScriptEdvarValueSerialized), new string[] {
                        "varName"
                    }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Declares edvarname, which looks up the variable the same way edvar does but
                // returns only its Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvarname", nameof(ScriptEdvarName), new string[] {
                        "varName",
                        "edvSender"
                    }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Declares edvnew. Without newName it returns the model built from source; with
                // newName it returns a clone of that model made by the client under the new name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvnew", nameof(ScriptEdvNew), new string[] {
                        "source",
                        "newName"
                    }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                    }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Declares edvcode. When args is given, a new EDVJSData wrapping args replaces the
                // current data for that one call.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvcode", nameof(ScriptEdvCode), new string[] {
                        "pvar",
                        "args"
                    }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Declares edvDebugPause. It is the only helper declared with its first flag set
                // to true, and its method is the only one marked HasStackFrame, because it
                // evaluates text against its own locals.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_ONCHANGING).TypeHandle, "edvDebugPause", nameof(ScriptEdvDebugPause), new string[] {
                        "line",
                        "localValues",
                        "thisObject"
                    }, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:431", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                    }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

                // Slots of the script frame: the nested functions and the script itself share them.
                object[] locals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
                // All these slots must be filled before the first CallEdvar in the guard below,
                // because ScriptEdvar reads slots 0 and 2 from this frame.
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
                // Fills the script-visible "session" slot with the client's jsObject, or with null
                // when the client is DBNull.
                locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null;
                // Fills "arguments" with the data's Arguments, or with null when the data is
                // DBNull.
                locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null;
                // Slots 14 to 19 (file, varFtpRun, varRunDone, tmpFile, err, return value) start
                // empty for each run.
                locals[14] = null;
                locals[15] = null;
                locals[16] = null;
                locals[17] = null;
                locals[18] = null;
                locals[19] = null;

                // Both flags are converted with JScript truthiness. If UPLOAD is falsy or
                // ONCHANGING is already Scripting, nothing is changed and the method returns null.
                if (Microsoft.JScript.Convert.ToBoolean(Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD")).GetNonMissingValue(), true)
                    && !Microsoft.JScript.Convert.ToBoolean(Bind("Scripting", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.ONCHANGING")).GetNonMissingValue(), true))
                {
                    // Any exception in this block, including the EDVException thrown after the
                    // setup upload, lands in the catch below. Either way, UPLOAD is set back to
                    // false afterwards.
                    try
                    {
                        // SAVE is set to true before SAVE.FILE is read a few lines below. Keep
                        // this order.
                        Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE")).SetValue(true);

                        // FTP.DATA receives the path held in SAVE.FILE, and slot 14 ("file") keeps
                        // the same value for building the remote path and the info message.
                        Microsoft.JScript.LateBinding ftpData = Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA"));
                        Microsoft.JScript.LateBinding saveFile = Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"));
                        object applicationFile = saveFile.GetNonMissingValue();
                        ftpData.SetValue(applicationFile);
                        locals[14] = applicationFile;

                        Microsoft.JScript.LateBinding distantPath = Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH"));
                        // Only the file name is kept for the remote path. For example,
                        // "C:\Apps\demo.edv" becomes "Release/demo.edv".
                        string applicationFileName = System.IO.Path.GetFileName(Microsoft.JScript.Convert.ToString(locals[14], true));
                        distantPath.SetValue("Release/" + applicationFileName);
                        // edvInfo and edvError are static fields on JSCVariable, so these messages
                        // are shared rather than kept per instance.
                        JSCVariable.edvInfo = "Envoi de l'application " + Microsoft.JScript.Convert.ToString(locals[14], true);
                        // The method is set to "STOR" before each of the three transfers, each
                        // time just before RUN is raised.
                        Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD")).SetValue("STOR");

                        // The FTP.RUN variable goes into slot 15 and its "Done" item into slot 16.
                        // All three transfers reuse both.
                        locals[15] = CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.RUN");
                        locals[16] = GetItem(locals[15], "Done");
                        // Done is cleared before RUN is set to true. This is the same order used
                        // for every transfer, and the wait below watches Done by name.
                        Bind("Value", locals[16]).SetValue(false);
                        Bind("Value", locals[15]).SetValue(true);
                        // Waits up to 120000 ms (2 minutes) on the Done variable's name. It passes
                        // the client from slot 0 and the sender from slot 1.
                        EDV.EDVServer.edvServer.WaitUntil(Microsoft.JScript.Convert.ToString(Bind("Name", locals[16]).GetNonMissingValue(), true), 120000, (EDV.EDVServer.Client) locals[0], (EDV.EDVServer.Variable) locals[1]);

                        // The application counts as sent only if STATUS is loosely equal to "Ok"
                        // and RUN has gone back to falsy. Otherwise edvError is set and the setup
                        // and version steps are skipped.
                        if (new Microsoft.JScript.Equality((int) Microsoft.JScript.JSToken.Equal).EvaluateEquality(Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.STATUS")).GetNonMissingValue(), "Ok")
                            && !Microsoft.JScript.Convert.ToBoolean(Bind("Value", locals[15]).GetNonMissingValue(), true))
                        {
                            // FTP.DATA and slot 14 take the setup file path even when the setup
                            // upload below is skipped. Slot 14 is overwritten again when the
                            // version file path is built.
                            Microsoft.JScript.LateBinding setupData = Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA"));
                            Microsoft.JScript.LateBinding setupFileValue = Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.EDVSETUP.FILE"));
                            object setupFile = setupFileValue.GetNonMissingValue();
                            setupData.SetValue(setupFile);
                            locals[14] = setupFile;

                            // The setup file is sent only if the EDVSETUP flag is truthy and the
                            // path exists on disk. Otherwise control goes straight to the version
                            // file.
                            if (Microsoft.JScript.Convert.ToBoolean(Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.EDVSETUP")).GetNonMissingValue(), true)
                                && System.IO.File.Exists(Microsoft.JScript.Convert.ToString(locals[14], true)))
                            {
                                // The remote path is built the same way as for the application:
                                // "Release/" followed by the setup file's name.
                                Microsoft.JScript.LateBinding setupDistantPath = Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH"));
                                string setupFileName = System.IO.Path.GetFileName(Microsoft.JScript.Convert.ToString(locals[14], true));
                                setupDistantPath.SetValue("Release/" + setupFileName);
                                JSCVariable.edvInfo = "Envoi de EDVSetup " + Microsoft.JScript.Convert.ToString(locals[14], true);
                                Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD")).SetValue("STOR");
                                Bind("Value", locals[16]).SetValue(false);
                                Bind("Value", locals[15]).SetValue(true);
                                // Waits up to 20 * 60 * 1000 = 1,200,000 ms, which is 20 minutes.
                                EDV.EDVServer.edvServer.WaitUntil(Microsoft.JScript.Convert.ToString(Bind("Name", locals[16]).GetNonMissingValue(), true), 20 * 60 * 1000, (EDV.EDVServer.Client) locals[0], (EDV.EDVServer.Variable) locals[1]);

                                if (!new Microsoft.JScript.Equality((int) Microsoft.JScript.JSToken.NotEqual).EvaluateEquality(Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.STATUS")).GetNonMissingValue(), "Ok")
                                    || Microsoft.JScript.Convert.ToBoolean(Bind("Value", locals[15]).GetNonMissingValue(), true))
                                {
                                    // The throw jumps to the catch below. The version file is then
                                    // neither written nor sent, but UPLOAD is still reset to
                                    // false.
                                    throw new EDV.EDVException("Envoi de EDVSetup : délai dépassé");
                                }
                            }

                            // Path.GetTempFileName creates an empty temporary file and returns its
                            // path, which is kept in slot 17 ("tmpFile").
                            locals[17] = System.IO.Path.GetTempFileName();
                            Microsoft.JScript.LateBinding versionData = Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DATA"));
                            // The suffix is appended to the temporary path. For example,
                            // "...\tmp1A2B.tmp" becomes "...\tmp1A2B.tmp.lastVersions.jso", which
                            // is a separate file from the temporary one.
                            string versionFile = Microsoft.JScript.Convert.ToString(locals[17], true) + ".lastVersions.jso";
                            locals[14] = versionFile;
                            versionData.SetValue(versionFile);
                            // The remote name is fixed, so each run replaces
                            // "Release/lastVersions.jso" rather than adding a new file.
                            Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.DISTANTPATH")).SetValue("Release/lastVersions.jso");

                            string versionPath = Microsoft.JScript.Convert.ToString(locals[14], true);
                            // The version file's content is whatever UPLOAD.JSON returns from
                            // Where.
                            object jsonVariable = CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.JSON");
                            object json;
                            // If the variable is a JSCVariable, Where is called directly with
                            // three nulls; otherwise Where is called by late binding with no
                            // arguments.
                            EDV.EDVServer.EDVJSC.JSCVariable jsonScript = jsonVariable as EDV.EDVServer.EDVJSC.JSCVariable;
                            if (jsonScript != null)
                                json = jsonScript.Where(null, null, null);
                            else
                                json = Bind("Where", jsonVariable).Call(new object[0], false, false, engine);
                            // edvInfo briefly holds the JSON text. This follows the script's
                            // combined assignment, and the next message replaces it.
                            JSCVariable.edvInfo = Microsoft.JScript.Convert.ToString(json, true);
                            // File.WriteAllText creates the file or overwrites an existing one.
                            System.IO.File.WriteAllText(versionPath, Microsoft.JScript.Convert.ToString(json, true));

                            JSCVariable.edvInfo = "Envoi du fichier de version " + Microsoft.JScript.Convert.ToString(locals[14], true);
                            Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.METHOD")).SetValue("STOR");
                            Bind("Value", locals[16]).SetValue(false);
                            Bind("Value", locals[15]).SetValue(true);
                            // Waits up to 30000 ms (30 seconds) for the version file.
                            EDV.EDVServer.edvServer.WaitUntil(Microsoft.JScript.Convert.ToString(Bind("Name", locals[16]).GetNonMissingValue(), true), 30000, (EDV.EDVServer.Client) locals[0], (EDV.EDVServer.Variable) locals[1]);

                            // Unlike the earlier checks, only STATUS is tested for success. A
                            // non-"Ok" status with RUN still truthy is reported as a timeout; any
                            // other failure gets the generic message.
                            if (new Microsoft.JScript.Equality((int) Microsoft.JScript.JSToken.Equal).EvaluateEquality(Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.FTP.STATUS")).GetNonMissingValue(), "Ok"))
                            {
                                JSCVariable.edvInfo = "Fichier de versions envoyé.";
                            }
                            else if (Microsoft.JScript.Convert.ToBoolean(Bind("Value", locals[15]).GetNonMissingValue(), true))
                            {
                                JSCVariable.edvError = "Envoi du fichier de versions : délai dépassé.";
                            }
                            else
                            {
                                JSCVariable.edvError = "Impossible d'envoyer le fichier de versions.";
                            }
                            // Deletes the local .lastVersions.jso file after any of the three
                            // outcomes above. It is not reached if an exception left the block
                            // earlier.
                            System.IO.File.Delete(Microsoft.JScript.Convert.ToString(locals[14], true));
                        }
                        else
                            JSCVariable.edvError = "Impossible d'envoyer l'application.";
                    }
                    catch(System.Exception exception)
                    {
                        // Turns the .NET exception into a JScript error value in slot 18 ("err").
                        // The message becomes the ONCHANGING variable's Name, then " : ", then
                        // that error's text.
                        locals[18] = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                        Microsoft.JScript.LateBinding scriptName = Bind("Name", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.ONCHANGING"));
                        JSCVariable.edvError = Microsoft.JScript.Convert.ToString(scriptName.GetNonMissingValue(), true) + " : " + Microsoft.JScript.Convert.ToString(locals[18], true);
                    }
                    // Runs after success, after a reported failure and after a caught exception.
                    // Another upload therefore needs UPLOAD to be set to true again.
                    Bind("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD")).SetValue(false);
                }
                // Slot 19 is only ever set to null above, so the result is null.
                returnValue = locals[19];
            }
            finally
            {
                // Pops the frame pushed at the start. This must pair exactly with
                // PushStackFrameForMethod, or later scripts on this engine would see the wrong
                // frame.
                engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Invokes the script-level edvar function with only a name, so its edvSender parameter
        /// receives no argument. The helpers read the client and data from the frame below their
        /// own, so this must run while ValueFromScript's frame is on top of the stack.
        /// </summary>
        private object CallEdvar(Microsoft.JScript.ScriptFunction edvar, string varName)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
            object thisObject = ((Microsoft.JScript.IActivationObject) (engine.ScriptObjectStackTop())).GetDefaultThisObject();
            // Uses the top frame's default this object as "this", the same way the script text
            // calls edvar.
            return Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { varName }, false, false, engine);
        }

        /// <summary>
        /// Indexes target with key, as varFtpRun["Done"] does in the script. The true flag asks
        /// CallValue for bracket access instead of a call.
        /// </summary>
        private object GetItem(object target, string key)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
            object thisObject = ((Microsoft.JScript.IActivationObject) (engine.ScriptObjectStackTop())).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[] { key }, false, true, engine);
        }

        /// <summary>
        /// Creates a late binding to memberName on target after converting target to a JScript
        /// object. Callers then read with GetNonMissingValue, write with SetValue or invoke with
        /// Call.
        /// </summary>
        private Microsoft.JScript.LateBinding Bind(string memberName, object target)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
            return binding;
        }

        /// <summary>
        /// Writes the client back to slot 0 and the data back to slot 2 of the calling frame. Most
        /// helpers call this after their work, so those two slots hold the values they read at
        /// entry.
        /// </summary>
        private static void StoreParentLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
        }

        /// <summary>
        /// Runs linked code. For example, if pvarlink ".A" holds ".B" and psubvar is ".C", it runs
        /// edvcode(".B.C") with the caller's client and data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object ScriptEdvCodeLinked(object self, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called by late binding, so any kind of Value can be turned into text
            // before psubvar is appended.
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Looks a variable up by name. With a sender the sender's indexer is used; otherwise
        /// edvServer.edvar is used with the client and data read from the calling frame.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ScriptEdvar(object self, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            EDV.EDVInterfaces.IVariable result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                result = edvSender[varName];
            else
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Reads the variable named varLinkName, takes its Value as text, and returns the variable
        /// with that name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ScriptEdvarLinked(object self, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Returns the Value of the named variable, using the client and data from the calling
        /// frame.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object ScriptEdvarValue(object self, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Returns ValueSerialized, except that array values give DBNull.Value. GetType and IsArray
        /// are both reached by late binding.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object ScriptEdvarValueSerialized(object self, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            object result;
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else
                result = value;
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Same lookup as ScriptEdvar, but returns only the Name of the variable found.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string ScriptEdvarName(object self, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            string result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                result = edvSender[varName].Name;
            else
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel. A null newName returns that model
        /// as is; otherwise the client clones it under newName. Only slot 0 of the caller's frame
        /// is read and written back.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ScriptEdvNew(object self, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars[0];
            EDV.EDVInterfaces.IVariable result;
            if (newName == null)
                result = EDV.EDVServer.Variable.FromModel(source);
            else
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Non-null args are wrapped in a new EDVJSData for this single call; null args reuse the
        /// caller's data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object ScriptEdvCode(object self, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            StoreParentLocals(engine, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Debugger loop: EDVDebug.Pause returns text to evaluate, or null to resume. Each result,
        /// or "Error : " plus the message, becomes the localValues passed to the next Pause. The
        /// debug id is 0 when the data is DBNull, and self is used when thisObject is null or
        /// DBNull.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void ScriptEdvDebugPause(object self, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object message = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars[2];
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : self)) != null)
            {
                // Before evaluation, the locals are copied into this method's own frame slots so
                // the evaluated text can read and change them by name. Afterwards they are read
                // back.
                try
                {
                    ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    object[] frame = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = message;
                    frame[5] = returnValue;
                    frame[6] = edvJSData;
                    // Evaluates toEval in the current frame. For example, "line = 5" returns 5 and
                    // sets frame slot 0 to 5, which the next lines read back into line.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Evaluated text can change the data in the parent's slot 2 and in this
                    // frame's slot 6. Slot 6 wins because it is read last.
                    edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars[2];
                    frame = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
                    // Coerces slot 0 back to Int32, so a numeric value assigned during evaluation
                    // stays usable as line.
                    line = (int) Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    message = frame[4];
                    returnValue = frame[5];
                    edvJSData = (EDV.EDVServer.EDVJSData) frame[6];
                    // The evaluation result replaces localValues, so anything the text itself
                    // stored in localValues is discarded.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // A failed evaluation does not end the loop; the next Pause receives the error
                    // text instead of a result.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                }
            }
            ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            // After the loop, the final locals are written back to this frame, and the data has
            // already been written back to the parent's slot 2, so both frames match what the
            // debugger left.
            object[] finalFrame = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
            finalFrame[0] = line;
            finalFrame[1] = localValues;
            finalFrame[2] = thisObject;
            finalFrame[3] = toEval;
            finalFrame[4] = message;
            finalFrame[5] = returnValue;
            finalFrame[6] = edvJSData;
        }
    }
}
