/*
 * Moves files announced by a matching ".jso.ok" marker from up to three source folders per
 * directory destination into rootPath, and can copy each received pair into the export folders of
 * the other sites in followTo. Where reads rootPath, dests and followTo from the script arguments
 * and writes LastReceive, LastError and ImportErrorCounter back onto each destination. The private
 * helpers perform member access, indexing, method calls and enumeration on script objects through
 * JScript late binding, using the engine fetched at the start of Where. The result is a message
 * when arguments are absent, otherwise an empty string unless the catch block stored error text.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    public partial class __VELDETEC__SYNCHRO_IMPORT_RECEIVE_DIR__WHERE
    {
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            object arguments = null;
            // When edvJSData is DBNull, arguments stays null, so the next check returns the
            // missing-arguments message.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))
            {
                arguments = edvJSData.Arguments;
            }
            if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
            {
                return "(arguments manquants)";
            }
            object rootPath = GetMember(arguments, "rootPath", engine);
            object dests = GetMember(arguments, "dests", engine);
            object followTo = GetMember(arguments, "followTo", engine);
            // An empty dests returns an empty string before any destination is touched.
            if (Microsoft.JScript.Equality.JScriptEquals(GetMember(dests, "Length", engine), 0))
            {
                return "";
            }
            string errors = "";
            object dest = null;
            string[] files = null;
            int i = 0;
            System.Collections.IEnumerator destEnumerator = Enumerate(dests, engine);
            while (destEnumerator.MoveNext())
            {
                dest = destEnumerator.Current;
                // Only destinations whose Media is "Dir" and whose MediaEnabled is truthy are
                // scanned.
                if (!Microsoft.JScript.Equality.JScriptEquals(GetItem(dest, "Media", engine), "Dir"))
                {
                    continue;
                }
                if (!Microsoft.JScript.Convert.ToBoolean(GetItem(dest, "MediaEnabled", engine), true))
                {
                    continue;
                }
                // One try covers all three sources, so an exception in an earlier source skips the
                // remaining sources of this destination, while the outer loop moves on to the next
                // destination.
                try
                {
                    // With Path "D:\S", Distant "B" and Local "A", the candidate folders are
                    // rootPath\From B, then D:\S\B\Export\To A, then D:\S\A\Import\From B.
                    for (int nSrc = 0; nSrc < 3; nSrc++)
                    {
                        files = null;
                        string srcPath = null;
                        switch (nSrc)
                        {
                            case 0:
                                srcPath = System.IO.Path.Combine(ToText(rootPath), "From " + ToText(GetItem(dest, "Distant", engine)));
                                break;
                            case 1:
                                if (IsPathMissing(dest, engine))
                                {
                                    // This continue advances the for loop, so a destination
                                    // without a Path skips this source and its counter increment.
                                    continue;
                                }
                                srcPath = System.IO.Path.Combine(ToText(GetItem(dest, "Path", engine)), ToText(GetItem(dest, "Distant", engine)) + "\\Export\\To " + ToText(GetItem(dest, "Local", engine)));
                                break;
                            case 2:
                                if (IsPathMissing(dest, engine))
                                {
                                    continue;
                                }
                                srcPath = System.IO.Path.Combine(ToText(GetItem(dest, "Path", engine)), ToText(GetItem(dest, "Local", engine)) + "\\Import\\From " + ToText(GetItem(dest, "Distant", engine)));
                                break;
                        }
                        bool dirExists = System.IO.Directory.Exists(srcPath);
                        if (dirExists)
                        {
                            files = System.IO.Directory.GetFiles(srcPath, "*.jso.ok");
                        }
                        // files stays null only when the folder is missing; an existing empty
                        // folder still takes this branch and resets the counter.
                        if (files != null)
                        {
                            // The counter is reset here and incremented at the end of the pass, so
                            // a successful scan of a folder leaves it at 1.
                            SetItem(dest, "ImportErrorCounter", 0);
                            for (i = 0; i < files.Length; i++)
                            {
                                // Dropping the last three characters strips ".ok", turning
                                // "a.jso.ok" into the data file name "a.jso".
                                string file = files[i].Substring(0, files[i].Length - 3);
                                if (!System.IO.File.Exists(file))
                                {
                                    // A marker without its data file is deleted and nothing is
                                    // moved.
                                    System.IO.File.Delete(file + ".ok");
                                    continue;
                                }
                                // Plain concatenation, so rootPath must end with a separator; the
                                // export path below relies on the same trailing character.
                                string localFile = ToText(rootPath) + System.IO.Path.GetFileName(file);
                                // File.Move throws when its target exists, so an earlier local
                                // copy of the marker and data file is deleted first.
                                if (System.IO.File.Exists(localFile + ".ok"))
                                {
                                    System.IO.File.Delete(localFile + ".ok");
                                }
                                if (System.IO.File.Exists(localFile))
                                {
                                    System.IO.File.Delete(localFile);
                                }
                                // Only the last file of the batch waits 200 through edvServer.Wait
                                // before being moved.
                                if (i == files.Length - 1)
                                {
                                    EDV.EDVServer.edvServer.Wait(200);
                                }
                                // The data file is moved before its marker, so the marker reaches
                                // rootPath only once the data is already there.
                                System.IO.File.Move(file, localFile);
                                System.IO.File.Move(file + ".ok", localFile + ".ok");
                                SetItem(dest, "LastReceive", System.DateTime.Now.TimeOfDay.ToString() + " - " + file);
                                if (Microsoft.JScript.Convert.ToBoolean(GetItem(dest, "Follow", engine), true))
                                {
                                    object destFollow = null;
                                    System.Collections.IEnumerator followEnumerator = Enumerate(followTo, engine);
                                    while (followEnumerator.MoveNext())
                                    {
                                        destFollow = followEnumerator.Current;
                                        // Follow-up entries whose Distant equals this site's
                                        // Distant are skipped; the other sites get a copy.
                                        if (Microsoft.JScript.Equality.JScriptEquals(GetItem(destFollow, "Distant", engine), GetItem(dest, "Distant", engine)))
                                        {
                                            continue;
                                        }
                                        string root = ToText(rootPath);
                                        string exportFile = System.IO.Path.GetDirectoryName(root.Substring(0, root.Length - 1)) + "\\Export\\To " + ToText(GetItem(destFollow, "Distant", engine)) + "\\" + System.IO.Path.GetFileName(localFile);
                                        System.IO.File.Copy(localFile, exportFile, true);
                                        System.IO.File.Copy(localFile + ".ok", exportFile + ".ok", true);
                                    }
                                }
                            }
                        }
                        else
                        {
                            SetItem(dest, "LastError", System.DateTime.Now.ToString() + " : répertoire inexistant : " + srcPath + ", dirExists = " + Microsoft.JScript.Convert.ToString(dirExists, true));
                        }
                        IncrementErrorCounter(dest, engine);
                    }
                }
                catch (System.Exception exception)
                {
                    // Converts the .NET exception into a script value so it can be turned into
                    // text for LastError.
                    object err = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    SetItem(dest, "LastError", System.DateTime.Now.ToString() + " : " + ToText(err));
                    // The counter is 0 only if the failure came after the reset in this pass; only
                    // then is the error text built and raised on edvServer.Error, otherwise just
                    // LastError is updated.
                    if (Microsoft.JScript.Equality.JScriptEquals(GetItem(dest, "ImportErrorCounter", engine), 0))
                    {
                        errors = "Synchro.Import.Receive.Dir\tmove " + (files != null ? files[i] : "no files") + "\r\nto " + ToText(rootPath) + "\r\nErreur : " + ToText(err);
                        EDV.EDVServer.edvServer.Error = errors;
                    }
                    IncrementErrorCounter(dest, engine);
                }
            }
            return errors;
        }

        /// <summary>
        /// Treats Path as missing when IsNull("Path") returns a truthy value or the Path value
        /// itself is falsy, such as an empty string.
        /// </summary>
        private static bool IsPathMissing(object dest, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            if (Microsoft.JScript.Convert.ToBoolean(CallMethod(dest, "IsNull", new object[] { "Path" }, engine), true))
            {
                return true;
            }
            return !Microsoft.JScript.Convert.ToBoolean(GetItem(dest, "Path", engine), true);
        }

        private static void IncrementErrorCounter(object dest, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            SetItem(dest, "ImportErrorCounter", Microsoft.JScript.Convert.ToNumber(GetItem(dest, "ImportErrorCounter", engine)) + 1);
        }

        /// <summary>
        /// Calls GetEnumerator on the script collection and wraps the result so it can be walked
        /// with MoveNext and Current.
        /// </summary>
        private static System.Collections.IEnumerator Enumerate(object collection, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            object enumerator = CallMethod(collection, "GetEnumerator", new object[0], engine);
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(enumerator, engine));
        }

        /// <summary>
        /// Reads a named property such as Length through late binding.
        /// </summary>
        private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        private static object CallMethod(object target, string name, object[] args, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Reads an indexed value, as in dest["Media"], through late binding.
        /// </summary>
        private static object GetItem(object target, object key, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return Microsoft.JScript.LateBinding.CallValue(null, target, new object[] { key }, false, true, engine);
        }

        /// <summary>
        /// Assigns an indexed value, as in dest["LastError"], through late binding.
        /// </summary>
        private static void SetItem(object target, string key, object value)
        {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { key }, value);
        }

        /// <summary>
        /// Converts any script value to a string using JScript conversion rules.
        /// </summary>
        private static string ToText(object value)
        {
            return Microsoft.JScript.Convert.ToString(value, true);
        }
    }
}
