/*
 * Makes sure that synchronisation folders exist for every relation whose Local column matches this
 * station's key, but only while the MAKEDIRECTORIES variable reports Changing. ValueFromScript
 * first clears the ERRORS variable. It then walks the selected relation rows. For FTP rows it asks
 * the FTP export object to check two mirrored directories. For Dir rows it creates missing
 * Import/Export folders under the relation's own Path and under the local synchronisation root.
 * The private helpers wrap late-bound script calls, so most values are plain objects whose members
 * are resolved by name at run time.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [System.Serializable]
    public class __VELDETEC__SYNCHRO_RELATIONS_MAKEDIRECTORIES_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Holds the script text whose logic ValueFromScript carries out; it is set once by the
        /// static constructor.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701668236e+21;
        public static int _edvjsc_line;

        static __VELDETEC__SYNCHRO_RELATIONS_MAKEDIRECTORIES_ONCHANGING()
        {
            _edvjsc_source =
                "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.MAKEDIRECTORIES\").Changing) {\r\n" +
                "\tvar varErrors = edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.MAKEDIRECTORIES.ERRORS\");\r\n" +
                "\tvarErrors.Value = \"\";\r\n" +
                "\tvar varFtp = edv.Veldetec.Synchro.Export.FTP.edvar;\r\n" +
                "\tvar localPath = edv.Veldetec.Synchro.Path.RootPath.Value;\r\n" +
                "\tfor(var dest in edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Select(\"(Local = '\" + edv.Veldetec.System.Poste.Key.Value + \"')\"))\r\n" +
                "\t\tif(dest[\"Enabled\"] && dest[\"Media\"] == \"Ftp\"){\r\n" +
                "\t\t\tedvServer.Info = \"Check FTP \" + edv.Veldetec.Synchro.Path.Ftp.Value + dest[\"Distant\"] + \"/From \" + dest[\"Local\"];\r\n" +
                "\t\t\tvarFtp.CheckDirectory(edv.Veldetec.Synchro.Path.Ftp.Value + dest[\"Distant\"] + \"/From \" + dest[\"Local\"]);\r\n" +
                "\t\t\tedvServer.Info = \"Check FTP \" + edv.Veldetec.Synchro.Path.Ftp.Value + dest[\"Local\"] + \"/From \" + dest[\"Distant\"];\r\n" +
                "\t\t\tvarFtp.CheckDirectory(edv.Veldetec.Synchro.Path.Ftp.Value + dest[\"Local\"] + \"/From \" + dest[\"Distant\"]);\r\n" +
                "\t\t}\r\n" +
                "\t\telse if(dest[\"Media\"] == \"Dir\"){\r\n" +
                "\t\t\tif(!dest.IsNull(\"Path\") && dest[\"Path\"])\r\n" +
                "\t\t\t\tif(dest[\"Enabled\"])\r\n" +
                "\t\t\t\ttry {\r\n" +
                "\t\t\t\t\tvar destPath = Path.Combine(dest[\"Path\"], dest[\"Distant\"] + \"\\\\Import\\\\From \" + dest[\"Local\"]);\r\n" +
                "\t\t\t\t\tedvInfo = \"Contrôle de \" + destPath;\r\n" +
                "\t\t\t\t\t\r\n" +
                "\t\t\t\t\tif(!Directory.Exists(destPath))\r\n" +
                "\t\t\t\t\t\tDirectory.CreateDirectory(destPath);\r\n" +
                "\r\n" +
                "\t\t\t\t\tdestPath = Path.Combine(dest[\"Path\"], dest[\"Local\"] + \"\\\\Import\\\\From \" + dest[\"Distant\"]);\r\n" +
                "\t\t\t\t\tedvInfo = \"Contrôle de \" + destPath;\r\n" +
                "\t\t\t\t\tif(!Directory.Exists(destPath))\r\n" +
                "\t\t\t\t\t\tDirectory.CreateDirectory(destPath);\r\n" +
                "\r\n" +
                "\t\t\t\t\tdestPath = Path.Combine(dest[\"Path\"], dest[\"Distant\"] + \"\\\\Export\\\\To \" + dest[\"Local\"]);\r\n" +
                "\t\t\t\t\tedvInfo = \"Contrôle de \" + destPath;\r\n" +
                "\t\t\t\t\tif(!Directory.Exists(destPath))\r\n" +
                "\t\t\t\t\t\tDirectory.CreateDirectory(destPath);\r\n" +
                "\t\t\t\t}\r\n" +
                "\t\t\t\tcatch(err){\r\n" +
                "\t\t\t\t\tedvError = edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.MAKEDIRECTORIES.ONCHANGING\").Name + \"\\tContrôle de \" + destPath + \"\\r\\n\" + err;\r\n" +
                "\t\t\t\t\tvarErrors.Value += \"\\r\\n\" + \"- Contrôle de \" + destPath + \"\\r\\n\" + err;\r\n" +
                "\t\t\t\t}\r\n" +
                "\t\t\ttry {\r\n" +
                "\t\t\t\tdestPath = Path.Combine(localPath, dest[\"Local\"] + \"\\\\Import\\\\From \" + dest[\"Distant\"]);\r\n" +
                "\t\t\t\tedvInfo = \"Contrôle de \" + destPath;\r\n" +
                "\t\t\t\tif(!Directory.Exists(destPath))\r\n" +
                "\t\t\t\t\tDirectory.CreateDirectory(destPath);\r\n" +
                "\r\n" +
                "\t\t\t\tdestPath = Path.Combine(localPath, dest[\"Local\"] + \"\\\\Export\\\\To \" + dest[\"Distant\"]);\r\n" +
                "\t\t\t\tedvInfo = \"Contrôle de \" + destPath;\r\n" +
                "\t\t\t\tif(!Directory.Exists(destPath))\r\n" +
                "\t\t\t\t\tDirectory.CreateDirectory(destPath);\r\n" +
                "\t\t\t}\r\n" +
                "\t\t\tcatch(err){\r\n" +
                "\t\t\t\tedvError = edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.MAKEDIRECTORIES.ONCHANGING\").Name + \"\\tContrôle de \" + destPath + \"\\r\\n\" + err;\r\n" +
                "\t\t\t\tvarErrors.Value += \"\\r\\n\" + \"- Contrôle de \" + destPath + \"\\r\\n\" + err;\r\n" +
                "\t\t\t}\r\n" +
                "\t\t}\r\n" +
                "}\r\n";
            _edvjsc_line = 51918;
        }

        public __VELDETEC__SYNCHRO_RELATIONS_MAKEDIRECTORIES_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            // The variable is stored even when null; only a non-null variable gets its jscObject
            // pointed back at this instance.
            base.me = v;
            if (v == null)
                return;
            base.me.jscObject = this;
        }

        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Everything below is skipped unless Changing is truthy in script terms. In that case
            // the method does nothing and returns null.
            if (Microsoft.JScript.Convert.ToBoolean(ReadMember(edvar(".{VELDETEC}.SYNCHRO.RELATIONS.MAKEDIRECTORIES", null, edvClient, edvJSData), "Changing"), true)) {
                object varErrors = edvar(".{VELDETEC}.SYNCHRO.RELATIONS.MAKEDIRECTORIES.ERRORS", null, edvClient, edvJSData);
                // ERRORS is emptied before any work, so afterwards it lists only the failures of
                // this run, each appended by the catch blocks below.
                WriteMember(varErrors, "Value", "");
                object varFtp = ReadMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", "Synchro", "Export", "FTP", "edvar");
                object localPath = ReadMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", "Synchro", "Path", "RootPath", "Value");
                // Declared outside the loop and the try blocks so each catch can report the last
                // path that was attempted, the one that failed.
                string destPath = null;
                object relations = edvar(".{VELDETEC}.SYNCHRO.RELATIONS", null, edvClient, edvJSData);
                // Builds a filter such as "(Local = 'A')" from the station key, so only relations
                // starting from this station are visited.
                object selection = CallLateBound(relations, "Select", ("(Local = '" + Microsoft.JScript.Convert.ToString(ReadMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", "System", "Poste", "Key", "Value"), true)) + "')");
                System.Collections.IEnumerator destinations = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(selection, GetScriptEngine()));
                while (destinations.MoveNext()) {
                    object dest = destinations.Current;
                    // A row counts as FTP only when Enabled is truthy and Media equals "Ftp". A
                    // disabled FTP row is not treated as FTP, so it falls through to the Dir test,
                    // which it fails, and is skipped.
                    if ((Microsoft.JScript.Convert.ToBoolean(ReadItem(dest, "Enabled"), true) && Microsoft.JScript.Equality.JScriptEquals(ReadItem(dest, "Media"), "Ftp"))) {
                        EDV.EDVServer.edvServer.Info = (((("Check FTP " + ReadFtpRootString()) + ReadItemString(dest, "Distant")) + "/From ") + ReadItemString(dest, "Local"));
                        // Plus.DoOp applies script "+" rules, joining as strings when either side
                        // is a string. With FTP root "/sync/", Distant "B" and Local "A", this
                        // checks "/sync/B/From A", and the next call checks the mirror
                        // "/sync/A/From B".
                        CallLateBound(varFtp, "CheckDirectory", ((Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(ReadFtpRoot(), ReadItem(dest, "Distant")), true) + "/From ") + ReadItemString(dest, "Local")));
                        EDV.EDVServer.edvServer.Info = (((("Check FTP " + ReadFtpRootString()) + ReadItemString(dest, "Local")) + "/From ") + ReadItemString(dest, "Distant"));
                        CallLateBound(varFtp, "CheckDirectory", ((Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(ReadFtpRoot(), ReadItem(dest, "Local")), true) + "/From ") + ReadItemString(dest, "Distant")));
                    }
                    else if (Microsoft.JScript.Equality.JScriptEquals(ReadItem(dest, "Media"), "Dir")) {
                        // Path must be non-null and truthy, so an empty string Path also skips the
                        // remote folders, while the local folders further down are still handled.
                        if ((!Microsoft.JScript.Convert.ToBoolean(CallLateBound(dest, "IsNull", "Path"), true) && Microsoft.JScript.Convert.ToBoolean(ReadItem(dest, "Path"), true))) {
                            if (Microsoft.JScript.Convert.ToBoolean(ReadItem(dest, "Enabled"), true)) {
                                try {
                                    // With Path "D:\Share", Distant "B" and Local "A", the three
                                    // folders are D:\Share\B\Import\From A, D:\Share\A\Import\From
                                    // B and D:\Share\B\Export\To A.
                                    destPath = System.IO.Path.Combine(ReadItemString(dest, "Path"), ((ReadItemString(dest, "Distant") + "\\Import\\From ") + ReadItemString(dest, "Local")));
                                    EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = ("Contrôle de " + destPath);
                                    // The existence test comes first, so a folder that is already
                                    // there is left alone; CreateDirectory also builds any missing
                                    // parent folders.
                                    if (!System.IO.Directory.Exists(destPath)) {
                                        System.IO.Directory.CreateDirectory(destPath);
                                    }
                                    destPath = System.IO.Path.Combine(ReadItemString(dest, "Path"), ((ReadItemString(dest, "Local") + "\\Import\\From ") + ReadItemString(dest, "Distant")));
                                    EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = ("Contrôle de " + destPath);
                                    if (!System.IO.Directory.Exists(destPath)) {
                                        System.IO.Directory.CreateDirectory(destPath);
                                    }
                                    destPath = System.IO.Path.Combine(ReadItemString(dest, "Path"), ((ReadItemString(dest, "Distant") + "\\Export\\To ") + ReadItemString(dest, "Local")));
                                    EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = ("Contrôle de " + destPath);
                                    if (!System.IO.Directory.Exists(destPath)) {
                                        System.IO.Directory.CreateDirectory(destPath);
                                    }
                                }
                                catch (System.Exception err_684) {
                                    // Converts the .NET exception into its script error value so
                                    // the text written below matches what the script's catch would
                                    // see.
                                    object err = Microsoft.JScript.Try.JScriptExceptionValue(err_684, GetScriptEngine());
                                    // edvError receives the tab-separated message with the
                                    // variable's name, the failing path and the error. The next
                                    // line appends a "- Contrôle de ..." entry to ERRORS, whose
                                    // text keeps growing across failures.
                                    EDV.EDVServer.EDVJSC.JSCVariable.edvError = ((((edvar(".{VELDETEC}.SYNCHRO.RELATIONS.MAKEDIRECTORIES.ONCHANGING", null, edvClient, edvJSData).Name + "\tContrôle de ") + destPath) + "\r\n") + Microsoft.JScript.Convert.ToString(err, true));
                                    WriteMember(varErrors, "Value", Microsoft.JScript.Convert.ToString(ReadMember(varErrors, "Value"), true) + (("\r\n- Contrôle de " + destPath) + "\r\n") + Microsoft.JScript.Convert.ToString(err, true));
                                }
                            }
                        }
                        // This block runs for every Dir row whatever its Enabled or Path values. A
                        // failure in the remote block above does not stop it, because each block
                        // has its own catch.
                        try {
                            // With RootPath "C:\Sync", Local "A" and Distant "B", this creates
                            // C:\Sync\A\Import\From B and then C:\Sync\A\Export\To B.
                            destPath = System.IO.Path.Combine(Microsoft.JScript.Convert.ToString(localPath, true), ((ReadItemString(dest, "Local") + "\\Import\\From ") + ReadItemString(dest, "Distant")));
                            EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = ("Contrôle de " + destPath);
                            if (!System.IO.Directory.Exists(destPath)) {
                                System.IO.Directory.CreateDirectory(destPath);
                            }
                            destPath = System.IO.Path.Combine(Microsoft.JScript.Convert.ToString(localPath, true), ((ReadItemString(dest, "Local") + "\\Export\\To ") + ReadItemString(dest, "Distant")));
                            EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = ("Contrôle de " + destPath);
                            if (!System.IO.Directory.Exists(destPath)) {
                                System.IO.Directory.CreateDirectory(destPath);
                            }
                        }
                        catch (System.Exception err_685) {
                            object err = Microsoft.JScript.Try.JScriptExceptionValue(err_685, GetScriptEngine());
                            EDV.EDVServer.EDVJSC.JSCVariable.edvError = ((((edvar(".{VELDETEC}.SYNCHRO.RELATIONS.MAKEDIRECTORIES.ONCHANGING", null, edvClient, edvJSData).Name + "\tContrôle de ") + destPath) + "\r\n") + Microsoft.JScript.Convert.ToString(err, true));
                            WriteMember(varErrors, "Value", Microsoft.JScript.Convert.ToString(ReadMember(varErrors, "Value"), true) + (("\r\n- Contrôle de " + destPath) + "\r\n") + Microsoft.JScript.Convert.ToString(err, true));
                        }
                    }
                }
            }
            // The method always returns null; its effects are the folders created, the
            // Info/edvInfo progress text and the error texts.
            return null;
        }

        /// <summary>
        /// Reads the value of the variable named by pvarlink, turns it into a string, appends
        /// psubvar and runs the resulting code name through the server's edvcode.
        /// </summary>
        private object edvcodelinked(string pvarlink, string psubvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            return EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(CallLateBound(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString"), true) + psubvar, edvClient, edvJSData);
        }

        /// <summary>
        /// A non-null sender resolves the name through its own indexer; otherwise the server does a
        /// global lookup. ValueFromScript always passes null, so its lookups are global.
        /// </summary>
        private EDV.EDVInterfaces.IVariable edvar(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            if (edvSender != null) return edvSender[varName];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }

        /// <summary>
        /// One level of indirection: the value of varLinkName, turned into a string, is used as the
        /// name of the variable returned.
        /// </summary>
        private EDV.EDVInterfaces.IVariable edvarlinked(string varLinkName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(CallLateBound(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString"), true), edvClient, edvJSData);
        }

        private object edvarvalue(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        /// <summary>
        /// Array-valued serialized values are replaced by DBNull; any other value is returned
        /// unchanged.
        /// </summary>
        private object edvarvalueserialized(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            if (value.GetType().IsArray)
                return System.DBNull.Value;
            return value;
        }

        /// <summary>
        /// Same sender-first lookup as edvar, but returns only the variable's Name.
        /// </summary>
        private string edvarname(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            if (edvSender != null) return edvSender[varName].Name;
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        /// <summary>
        /// With no name the model-built variable is returned directly; with a name the client
        /// clones it under newName.
        /// </summary>
        private EDV.EDVInterfaces.IVariable edvnew(object source, string newName, EDV.EDVServer.Client edvClient)
        {
            if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }

        private object edvcode(object pvar, object args, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Non-null args replace the caller's script data with fresh EDVJSData built from them;
            // otherwise the current data is passed on.
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }

        private void edvDebugPause(int line, object localValues, object thisObject, EDV.EDVServer.EDVJSData edvJSData)
        {
            string toEval;
            // Keeps pausing at the given line as long as the debugger returns an expression to
            // evaluate. A null reply ends the loop. The id is 0 when there is no script data, and
            // a null or DBNull this is replaced by this instance.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == System.DBNull.Value ? (object)this : thisObject)) != null) {
                try {
                    // The evaluation result becomes localValues for the next Pause call, so the
                    // debugger sees the answer to its expression.
                    localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, GetScriptEngine());
                }
                catch (System.Exception msg) {
                    // A failed evaluation is sent back as an "Error : ..." string instead of
                    // ending the pause loop.
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, GetScriptEngine()), true);
                }
            }
        }

        private Microsoft.JScript.Vsa.VsaEngine GetScriptEngine()
        {
            // The engine comes from this object's INeedEngine implementation, so every late-bound
            // helper below runs against the same engine.
            return ((Microsoft.JScript.INeedEngine)this).GetEngine();
        }

        private object ReadFtpRoot()
        {
            // Reads edv.Veldetec.Synchro.Path.Ftp.Value fresh on each call, so the FTP root is not
            // cached between rows.
            return ReadMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", "Synchro", "Path", "Ftp", "Value");
        }

        private string ReadFtpRootString()
        {
            return Microsoft.JScript.Convert.ToString(ReadFtpRoot(), true);
        }

        /// <summary>
        /// Follows the names one after another from target. For example, ("Veldetec", "System",
        /// "Poste", "Key", "Value") reads edv.Veldetec.System.Poste.Key.Value. Each step first
        /// converts the current value to a script object.
        /// </summary>
        private object ReadMember(object target, params string[] names)
        {
            object value = target;
            foreach (string name in names) {
                Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
                binding.obj = Microsoft.JScript.Convert.ToObject(value, GetScriptEngine());
                // GetNonMissingValue is used so that a missing member does not come back as a
                // Missing placeholder.
                value = binding.GetNonMissingValue();
            }
            return value;
        }

        private void WriteMember(object target, string name, object value)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, GetScriptEngine());
            // Sets a single member by name on the target after script object conversion, matching
            // a script assignment such as varErrors.Value = "".
            binding.SetValue(value);
        }

        private object CallLateBound(object target, string name, params object[] arguments)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, GetScriptEngine());
            // Calls the named method late-bound with the given arguments, like Select,
            // CheckDirectory or IsNull in ValueFromScript.
            return binding.Call(arguments, false, false, GetScriptEngine());
        }

        private object ReadItem(object target, string key)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = GetScriptEngine();
            // Calls the target's default member with the key as its only argument, using the
            // engine's current default this object. This is how row columns such as dest["Media"]
            // are read.
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new object[] { key }, false, true, engine);
        }

        private string ReadItemString(object target, string key)
        {
            // Goes through the script string conversion, so columns are compared and joined as
            // text when paths and messages are built.
            return Microsoft.JScript.Convert.ToString(ReadItem(target, key), true);
        }
    }
}
