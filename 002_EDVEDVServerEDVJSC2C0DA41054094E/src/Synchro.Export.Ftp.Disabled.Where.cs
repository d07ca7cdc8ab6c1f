/*
 * Sends finished export files over FTP to each enabled FTP destination by driving a set of shared
 * server variables under edv.Veldetec.Synchro.Export.FTP. Where reads rootPath and dests from the
 * call arguments, then for each destination lists the "*.jso.ok" marker files in its "To
 * <Distant>" folder. For each file it fills Data, resets RunDone, raises Run, and blocks in
 * WaitUntil until the FTP side reports back through RunDone and Status. The private helpers
 * resolve, read and write script members and indexers by name through JScript late binding on the
 * engine.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Collections;
    using System.IO;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using Convert = Microsoft.JScript.Convert;


    [Serializable()]
    public class __VELDETEC__SYNCHRO_EXPORT_SEND_FTP__WHERE : JSCVariable
    {
        public static object _edvjsc_source = "if(!arguments) return(\"(arguments manquants)\");\r\nvar rootPath = arguments.rootPath\r\n, dests = arguments.dests;\r\nvar varFtp = edv.Veldetec.Synchro.Export.FTP.edvar;\r\nvar varFtpDisabled = edv.Veldetec.Synchro.Export.FTP.Disabled;\r\nvar varFtpUser = edv.Veldetec.Synchro.Export.FTP.User;\r\nif(varFtpDisabled.Value\r\n||!varFtpUser.Value\r\n|| dests.Length == 0)\r\n\treturn(\"\");\r\n\r\nvar varData =  edv.Veldetec.Synchro.Export.FTP.Data;\r\nvar varRun =  edv.Veldetec.Synchro.Export.FTP.Run;\r\nvar varRunDone =  edv.Veldetec.Synchro.Export.FTP.RunDone;\r\nvar varStatus = edv.Veldetec.Synchro.Export.FTP.Status;\r\nvar varDistantPath = edv.Veldetec.Synchro.Export.FTP.DistantPath;\r\nvar errors = \"\";\r\n\r\nfor(var dest in dests.GetEnumerator())\r\nif(dest[\"Enabled\"]\r\n&& dest[\"MediaEnabled\"]\r\n&& dest[\"Media\"] == \"Ftp\")\r\ntry {\r\n\tvar files = Directory.GetFiles(rootPath + \"To \" + dest[\"Distant\"], \"*.jso.ok\");\r\n\tif(files.Length == 0)\r\n\t\tcontinue;\r\n\tvarDistantPath.Value = edv.Veldetec.Synchro.Path.Ftp.Value + dest[\"Distant\"] + \"/From \" + dest[\"Local\"] + \"/\";\r\n\tfor(var i : int = 0; i < files.Length; i++){\r\n\t\tvar file = files[i].Substring(0, files[i].Length - 3);\r\n\t\tif(!File.Exists(file)){\r\n\t\t\tFile.Delete(files[i]);\r\n\t\t\tcontinue;\r\n\t\t}\r\n\r\n\t\tvarData.Value = file + \"\\r\\n\" + file + \".ok\";\r\n\t\tvarRunDone.Value = false;\r\n\t\tvarRun.Value = true;\r\n\t\tif(!edvServer.WaitUntil(varRunDone.Name, 20000, edvClient, varFtp)\r\n\t\t|| varStatus.Value != \"Ok\"){\r\n\t\t\tedvServer.Error = errors = \"Synchro.Export.Send.Ftp\" + \"\\tFile[\" + i + \"/\" + files.Length + \"] = \" + file + \"\\tFTP.Status = \" + varStatus.Value;\r\n\t\t\tdest[\"LastError\"] = edvServer.Error;\r\n\t\t\tbreak;\r\n\t\t}\r\n\t\tdest[\"LastSend\"] = DateTime.Now.TimeOfDay.ToString() + \" - \" + file;\r\n\t\t\r\n\t\tFile.Delete(file);\r\n\t\tFile.Delete(file + \".ok\");\r\n\t}\r\n\r\n}\r\ncatch(err){\r\n\tedvServer.Error = \"Synchro.Import.Receive.Ftp\" + \"\\t\" + err;\r\n\tdest[\"LastError\"] = edvServer.Error;\r\n}\r\nreturn(errors);\r\necho(\"\\r\\n\");";
        public const Double _edvjsc_time = 1.8331867016681017E+21;
        public static int _edvjsc_line = 54047;

        /// <summary>
        /// Registers this instance as the jscObject of the variable's parent; when v has no parent
        /// the constructor returns without registering anything.
        /// </summary>
        public __VELDETEC__SYNCHRO_EXPORT_SEND_FTP__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            me = (EDV.EDVServer.Variable)parent;
            if (parent == null)
            {
                return;
            }
            me.jscObject = this;
        }

        private VsaEngine Engine
        {
            get { return ((INeedEngine)this).GetEngine(); }
        }

        /// <summary>
        /// Returns "" when FTP is disabled, has no user or dests is empty, "(arguments manquants)"
        /// when the arguments are missing or falsy, and otherwise the last send failure message or
        /// "" if every send succeeded.
        /// </summary>
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            object arguments = edvJSData == null ? null : edvJSData.Arguments;
            // JScript truthiness applies here, so null, undefined, 0 and "" all count as missing
            // arguments.
            if (!Convert.ToBoolean(arguments, true))
            {
                return "(arguments manquants)";
            }
            object rootPath = GetMember(arguments, "rootPath");
            object dests = GetMember(arguments, "dests");
            object varFtp = GetFtpMember("edvar");
            object varFtpDisabled = GetFtpMember("Disabled");
            object varFtpUser = GetFtpMember("User");
            if (Convert.ToBoolean(GetMember(varFtpDisabled, "Value"), true)
                        || !Convert.ToBoolean(GetMember(varFtpUser, "Value"), true)
                        || Equality.JScriptEquals(GetMember(dests, "Length"), 0))
            {
                return "";
            }
            object varData = GetFtpMember("Data");
            object varRun = GetFtpMember("Run");
            object varRunDone = GetFtpMember("RunDone");
            object varStatus = GetFtpMember("Status");
            object varDistantPath = GetFtpMember("DistantPath");
            string errors = "";

            VsaEngine engine = Engine;
            LateBinding getEnumerator = new LateBinding("GetEnumerator");
            getEnumerator.obj = Convert.ToObject(dests, engine);
            // Walks the enumerator returned by dests.GetEnumerator() with for-in semantics; each
            // Current is a destination object read by key through GetIndex.
            IEnumerator destEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(getEnumerator.Call(new object[0], false, false, engine), engine));
            while (destEnumerator.MoveNext())
            {
                object dest = destEnumerator.Current;
                // Only destinations with truthy Enabled and MediaEnabled flags and Media equal to
                // "Ftp" are handled; any other destination is skipped.
                if (!Convert.ToBoolean(GetIndex(dest, "Enabled"), true)
                            || !Convert.ToBoolean(GetIndex(dest, "MediaEnabled"), true)
                            || !Equality.JScriptEquals(GetIndex(dest, "Media"), "Ftp"))
                {
                    continue;
                }
                try
                {
                    // With rootPath "C:\Sync\" and Distant "B" this lists the "*.jso.ok" files in
                    // "C:\Sync\To B"; a missing folder throws and lands in the catch below for
                    // this destination only.
                    String[] files = Directory.GetFiles(Convert.ToString(rootPath, true) + "To " + Convert.ToString(GetIndex(dest, "Distant"), true), "*.jso.ok");
                    if (files.Length == 0)
                    {
                        continue;
                    }
                    object ftpRoot = GetMember(GetMember(GetMember(GetMember(GetMember(JSCVariable.edv, "Veldetec"), "Synchro"), "Path"), "Ftp"), "Value");
                    // JScript addition is used, so string parts are concatenated: ftpRoot "/ftp/"
                    // and Distant "B" give "/ftp/B", and DistantPath becomes "/ftp/B/From A/" when
                    // Local is "A".
                    string distantRoot = Convert.ToString(new Plus().EvaluatePlus(ftpRoot, GetIndex(dest, "Distant")), true);
                    SetMember(varDistantPath, "Value", distantRoot + "/From " + Convert.ToString(GetIndex(dest, "Local"), true) + "/");
                    for (int i = 0; i < files.Length; i++)
                    {
                        // Strips the trailing ".ok", so "x.jso.ok" yields the data file "x.jso".
                        string file = files[i].Substring(0, files[i].Length - 3);
                        if (!File.Exists(file))
                        {
                            // A marker with no matching data file is deleted and skipped.
                            File.Delete(files[i]);
                            continue;
                        }
                        // Data carries the data file and its marker, separated by CRLF.
                        SetMember(varData, "Value", file + "\r\n" + file + ".ok");
                        // RunDone is cleared before Run is raised, so the wait below cannot return
                        // on a true value left over from the previous file.
                        SetMember(varRunDone, "Value", false);
                        SetMember(varRun, "Value", true);
                        // A false result from WaitUntil or any Status other than "Ok" counts as a
                        // failure for this file.
                        if (!EDV.EDVServer.edvServer.WaitUntil(Convert.ToString(GetMember(varRunDone, "Name"), true), 20000, edvClient, (EDV.EDVServer.Variable)varFtp)
                                    || !Equality.JScriptEquals(GetMember(varStatus, "Value"), "Ok"))
                        {
                            EDV.EDVServer.edvServer.Error = errors = "Synchro.Export.Send.Ftp\tFile[" + i + "/" + files.Length + "] = " + file + "\tFTP.Status = " + Convert.ToString(GetMember(varStatus, "Value"), true);
                            LateBinding.SetIndexedPropertyValueStatic(dest, new object[] {"LastError"}, EDV.EDVServer.edvServer.Error);
                            // Stops the remaining files of this destination only; the outer loop
                            // goes on with the next destination, and the failed file and its
                            // marker stay on disk.
                            break;
                        }
                        LateBinding.SetIndexedPropertyValueStatic(dest, new object[] {"LastSend"}, DateTime.Now.TimeOfDay.ToString() + " - " + file);
                        // The data file and its marker are removed only after a confirmed send, so
                        // unsent files are picked up again on a later call.
                        File.Delete(file);
                        File.Delete(file + ".ok");
                    }
                }
                catch (Exception err)
                {
                    // Converts the caught exception into its JScript value so it can be appended
                    // as text to the error message.
                    object key = Try.JScriptExceptionValue(err, engine);
                    EDV.EDVServer.edvServer.Error = "Synchro.Import.Receive.Ftp\t" + Convert.ToString(key, true);
                    LateBinding.SetIndexedPropertyValueStatic(dest, new object[] {"LastError"}, EDV.EDVServer.edvServer.Error);
                }
            }
            return errors;
        }

        private object GetFtpMember(string name)
        {
            // Resolves edv.Veldetec.Synchro.Export.FTP.<name> one member at a time; a name that
            // cannot be resolved at any step makes late binding fail.
            return GetMember(GetMember(GetMember(GetMember(GetMember(JSCVariable.edv, "Veldetec"), "Synchro"), "Export"), "FTP"), name);
        }

        private object GetMember(object target, string name)
        {
            LateBinding binding = new LateBinding(name);
            // Primitives are wrapped as JScript objects before member lookup, so target can be any
            // script value.
            binding.obj = Convert.ToObject(target, Engine);
            return binding.GetNonMissingValue();
        }

        private void SetMember(object target, string name, object value)
        {
            LateBinding binding = new LateBinding(name);
            binding.obj = Convert.ToObject(target, Engine);
            binding.SetValue(value);
        }

        private object GetIndex(object target, string key)
        {
            VsaEngine engine = Engine;
            object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            // Performs a bracket access target[key] (the brackets flag is true), using the
            // engine's current default this object.
            return LateBinding.CallValue(thisObject, target, new object[] {key}, false, true, engine);
        }
    }
}
