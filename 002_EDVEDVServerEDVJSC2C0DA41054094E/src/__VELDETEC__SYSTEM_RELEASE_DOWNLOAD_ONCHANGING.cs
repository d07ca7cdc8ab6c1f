/*
 * When the release download variable reports that it is changing, the handler compares the local
 * release stamp with a stamp cut from each listed download file name. For every newer file it
 * queues FTP and unzip tasks. ValueFromScript reads server variables through edvServer.edvar and
 * writes task rows into the table held by the FTP tasks variable. If any rows were queued, it then
 * sets the play flag so they can run. Every access to script-typed values (rows, tables, values of
 * unknown type) goes through the four private late-binding helpers at the bottom, using the
 * JScript engine fetched at the start of the call, and status text is reported through
 * edvServer.Info.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Script-backed handler bound to one server variable: the constructor attaches it, and
    /// ValueFromScript does the work, returning nothing useful to its caller.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text whose steps ValueFromScript follows one for one; keep the two in step when
        /// changing either.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD\").Changing) {\r\n\tvar lLocalRelease = edvar(\".{VELDETEC}.SYSTEM.RELEASE.LOCAL\").Value;\r\n\r\n\tvar lTasks = edvar(\".{VELDETEC}.SYSTEM.FTP.TASKS\").Value;\r\n\tedvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES.OPEN\").Value = true;\r\n\tvar lDestPath = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.PATH\").Value + \"\\\\Release\";\r\n\tif (!Directory.Exists(lDestPath))\r\n\t\tDirectory.CreateDirectory(lDestPath);\r\n\tvar fileRootLength = (edvar(\".{VELDETEC}.SYSTEM.RELEASE.FILENAMEROOT\").Value).Length;\r\n\tvar lnCount=0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES\").Rows) {\r\n\t\tvar lsRelease = lRow[\"ShortName\"].Substring(fileRootLength,\"yyMMddHHmmss\".length);\r\n\t\tedvServer.Info = \"lsRelease =\" +lsRelease ;\r\n\t\tif (lLocalRelease < lsRelease)\r\n\t\t{\r\n\t\t\tvar lNewRow = lTasks.NewRow();\r\n\t\t\tlNewRow[\"Script\"] = \"..DownloadFile(\\\"From\\\",\\\"\" + lRow[\"Name\"] + \"\\\", \\\"To\\\", \\\"\" + lDestPath.Replace(\"\\\\\",\"\\\\\\\\\") + \"\\\\\\\\\\\")\";\r\n\t\t\tlNewRow[\"Variable\"] = \"DownloadFile\";\r\n\t\t\tlNewRow[\"Value\"] = true;\r\n\t\t\tlNewRow[\"WaitingScript\"]= \"..Ftp\";\r\n\t\t\tlTasks.Rows.Add(lNewRow);\r\n\r\n\t\t\tvar lNewRow = lTasks.NewRow();\r\n\t\t\tlNewRow[\"Variable\"] = edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.UNZIP.SOURCE\").Name;\r\n\t\t\tlNewRow[\"Value\"] = lDestPath + \"\\\\\" + lRow[\"ShortName\"] ;\r\n\t\t\tlNewRow[\"WaitingScript\"]= edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.UNZIP\").Name;\r\n\t\t\tlTasks.Rows.Add(lNewRow);\r\n\r\n\t\t\tvar lNewRow = lTasks.NewRow();\r\n\t\t\tlNewRow[\"Variable\"] = edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.UNZIP.RUN\").Name;\r\n\t\t\tlNewRow[\"Value\"] = true;\r\n\t\t\tlNewRow[\"WaitingScript\"]= edvar(\".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.UNZIP\").Name;\r\n\t\t\tlTasks.Rows.Add(lNewRow);\r\n\r\n\t\t\tvar lNewRow = lTasks.NewRow();\r\n\t\t\tlNewRow[\"Variable\"] = edvar(\".{VELDETEC}.SYSTEM.RELEASE.LOCAL\").Name;\r\n\t\t\tlNewRow[\"Value\"] = lsRelease;\r\n\t\t\tlTasks.Rows.Add(lNewRow);\r\n\r\n\t\t\tvar lNewRow = lTasks.NewRow();\r\n\t\t\tlNewRow[\"Variable\"] = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE\").Name;\r\n\t\t\tlNewRow[\"Value\"] = true;\r\n\t\t\tlTasks.Rows.Add(lNewRow);\r\n\r\n\t\t\tlnCount++;\r\n\t\t}\r\n\t}\r\n\tif (lnCount>0)\r\n\t{\r\n\t\tif (lnCount==1)\r\n\t\t\tedvServer.Info = \"Une mise à jour va être téléchargée.\";\r\n\t\telse\r\n\t\t\tedvServer.Info = lnCount + \" mises à jour vont être téléchargées.\";\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.FTP.TASKS.PLAY\").Value = true;\r\n\t}\r\n\telse\r\n\t\tedvServer.Info =\"Aucune mise à jour n'est disponible.\";\r\n}\r\n";

        public const double _edvjsc_time = 1.8331867016685685e+21;

        public static int _edvjsc_line = 8224;

        /// <summary>
        /// Operator code handed to the Relational instance; ValueFromScript treats a negative
        /// EvaluateRelational result as "left is less than right".
        /// </summary>
        private const int LessThanToken = 58;

        /// <summary>
        /// Stores the variable as the base's me in every case, but links the variable back to this
        /// handler only when it is not DBNull under JScript equality, so a DBNull variable keeps no
        /// jscObject reference.
        /// </summary>
        public __VELDETEC__SYSTEM_RELEASE_DOWNLOAD_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            base.me = v;
            if (Microsoft.JScript.Equality.JScriptEquals(v, System.DBNull.Value)) {
                return;
            }
            v.jscObject = this;
        }
        
        /// <summary>
        /// The engine comes from the base object, and every helper call below needs it for
        /// conversions and late-bound member lookups.
        /// </summary>
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            Microsoft.JScript.Relational lessThan = new Microsoft.JScript.Relational(LessThanToken);
            object changing = GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD", edvClient, edvJSData), "Changing", engine);
            // Convert.ToBoolean applies JScript truthiness, so a null, zero or empty Changing
            // value skips the whole update check and the method returns null.
            if (Microsoft.JScript.Convert.ToBoolean(changing, true)) {
                object lLocalRelease = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.RELEASE.LOCAL", edvClient, edvJSData).Value;
                object lTasks = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS", edvClient, edvJSData).Value;
                // Raised before the file rows are enumerated; nothing in this method clears it
                // again.
                EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES.OPEN", edvClient, edvJSData).Value = true;
                // Destination is the application path plus "\Release", e.g. "C:\App" gives
                // "C:\App\Release". The folder is created when absent so the queued download and
                // unzip rows name an existing target.
                string lDestPath = string.Concat(Microsoft.JScript.Convert.ToString(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.PATH", edvClient, edvJSData).Value, true), "\\Release");
                if (!System.IO.Directory.Exists(lDestPath)) {
                    System.IO.Directory.CreateDirectory(lDestPath);
                }
                // Length of the file name root, used as the start offset of the stamp inside each
                // ShortName.
                object fileRootLength = GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.RELEASE.FILENAMEROOT", edvClient, edvJSData).Value, "Length", engine);
                // Held as a double because it is a JScript number; Convert.ToString of 2 gives "2"
                // in the plural message.
                double lnCount = 0;
                object files = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.FILES", edvClient, edvJSData);
                // Rows of the download files variable are walked with JScript for-in enumeration,
                // so Current yields each row object in turn.
                System.Collections.IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(files, "Rows", engine), engine));
                while (rows.MoveNext()) {
                    object lRow = rows.Current;
                    // Cuts a 12-character stamp (the length of "yyMMddHHmmss") starting right
                    // after the root: with root "REL_" and ShortName "REL_123456789012.zip" the
                    // stamp is "123456789012". A ShortName shorter than root plus 12 makes
                    // Substring throw.
                    object lsRelease = CallMember(GetIndexed(lRow, "ShortName", engine), "Substring", new object[] {
                                fileRootLength, "yyMMddHHmmss".Length}, engine);
                    EDV.EDVServer.edvServer.Info = string.Concat("lsRelease =", Microsoft.JScript.Convert.ToString(lsRelease, true));
                    // Only stamps greater than the local release queue tasks. Two strings compare
                    // character by character, so equal-width digit stamps order numerically, e.g.
                    // "123456789011" before "123456789012".
                    if (lessThan.EvaluateRelational(lLocalRelease, lsRelease) < 0) {
                        // Five rows are appended per newer file, in this order: download, unzip
                        // source, unzip run, local release update, data save. Only the first three
                        // carry a WaitingScript value.
                        object lNewRow = CallMember(lTasks, "NewRow", new object[0], engine);
                        // Destination backslashes are doubled because the path sits inside a
                        // quoted script string: "C:\App\Release" with Name "a.zip" gives
                        // ..DownloadFile("From","a.zip", "To", "C:\\App\\Release\\").
                        SetIndexed(lNewRow, "Script", string.Concat(new string[] {
                                    "..DownloadFile(\"From\",\"",
                                    Microsoft.JScript.Convert.ToString(GetIndexed(lRow, "Name", engine), true),
                                    "\", \"To\", \"",
                                    lDestPath.Replace("\\", "\\\\"),
                                    "\\\\\")"}));
                        SetIndexed(lNewRow, "Variable", "DownloadFile");
                        SetIndexed(lNewRow, "Value", true);
                        SetIndexed(lNewRow, "WaitingScript", "..Ftp");
                        CallMember(GetMember(lTasks, "Rows", engine), "Add", new object[] {
                                    lNewRow}, engine);

                        // Unzip source is the local file path, destination folder plus ShortName.
                        lNewRow = CallMember(lTasks, "NewRow", new object[0], engine);
                        SetIndexed(lNewRow, "Variable", EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.UNZIP.SOURCE", edvClient, edvJSData).Name);
                        SetIndexed(lNewRow, "Value", string.Concat(lDestPath, "\\", Microsoft.JScript.Convert.ToString(GetIndexed(lRow, "ShortName", engine), true)));
                        SetIndexed(lNewRow, "WaitingScript", EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.UNZIP", edvClient, edvJSData).Name);
                        CallMember(GetMember(lTasks, "Rows", engine), "Add", new object[] {
                                    lNewRow}, engine);

                        lNewRow = CallMember(lTasks, "NewRow", new object[0], engine);
                        SetIndexed(lNewRow, "Variable", EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.UNZIP.RUN", edvClient, edvJSData).Name);
                        SetIndexed(lNewRow, "Value", true);
                        SetIndexed(lNewRow, "WaitingScript", EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.RELEASE.DOWNLOAD.UNZIP", edvClient, edvJSData).Name);
                        CallMember(GetMember(lTasks, "Rows", engine), "Add", new object[] {
                                    lNewRow}, engine);

                        // Sets the local release to this file's stamp; with several newer files
                        // each gets its own row, in row enumeration order.
                        lNewRow = CallMember(lTasks, "NewRow", new object[0], engine);
                        SetIndexed(lNewRow, "Variable", EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.RELEASE.LOCAL", edvClient, edvJSData).Name);
                        SetIndexed(lNewRow, "Value", lsRelease);
                        CallMember(GetMember(lTasks, "Rows", engine), "Add", new object[] {
                                    lNewRow}, engine);

                        // Requests a data save after the release stamp row.
                        lNewRow = CallMember(lTasks, "NewRow", new object[0], engine);
                        SetIndexed(lNewRow, "Variable", EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE", edvClient, edvJSData).Name);
                        SetIndexed(lNewRow, "Value", true);
                        CallMember(GetMember(lTasks, "Rows", engine), "Add", new object[] {
                                    lNewRow}, engine);

                        lnCount = (lnCount + 1);
                    }
                }
                // Zero newer files reports that no update is available and leaves the play flag
                // untouched. One or more picks the singular or plural message, then sets the FTP
                // tasks play flag.
                if ((lnCount > 0)) {
                    if ((lnCount == 1)) {
                        EDV.EDVServer.edvServer.Info = "Une mise à jour va être téléchargée.";
                    }
                    else {
                        EDV.EDVServer.edvServer.Info = (Microsoft.JScript.Convert.ToString((object)lnCount, true) + " mises à jour vont être téléchargées.");
                    }
                    EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.FTP.TASKS.PLAY", edvClient, edvJSData).Value = true;
                }
                else {
                    EDV.EDVServer.edvServer.Info = "Aucune mise à jour n'est disponible.";
                }
            }
            // Always returns null; the effects are the variable writes and task rows above.
            return null;
        }

        /// <summary>
        /// Reads a named member, such as Changing, Length or Rows, through JScript late binding
        /// after converting the target to a script object.
        /// </summary>
        private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Calls a named method late-bound with the given arguments; used here for NewRow, Rows.Add
        /// and Substring.
        /// </summary>
        private static object CallMember(object target, string name, object[] args, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Indexer read, such as row["Name"]: CallValue is made with the brackets flag set, using
        /// the default this object from the engine's current script scope.
        /// </summary>
        private static object GetIndexed(object target, string key, Microsoft.JScript.Vsa.VsaEngine engine) {
            object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new object[] {
                        key}, false, true, engine);
        }

        /// <summary>
        /// Indexer write, such as row["Value"] = true, done through the static setter without an
        /// engine.
        /// </summary>
        private static void SetIndexed(object target, string key, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] {
                        key}, value);
        }
    }
}
