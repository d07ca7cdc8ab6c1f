// Stands in for the script host's FTP variables (VarFtp), the tables it fills from a folder listing (VarFileList),
// and the RUN child that the FTP, zip and unzip variables share (VarRun): transfers go through .NET's
// FtpWebRequest to the server named by the settings .{SYS}.FTP.HOST and .{SYS}.FTP.PORT.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    /// <summary>A variable whose child RUN starts a piece of work: the variable's value is true while it runs, then
    /// STATUS is "Ok" or the error, RUN is set back to false and the value to false. The work runs before RUN returns,
    /// or in the background when asked (RUN.Where() always does: the value is already true when it returns).</summary>
    public abstract class VarRun : VarClass
    {
        protected override string[] Members => new[] { "SOURCE", "DESTINATION", "RUN", "STATUS" };

        public override void Act(Variable owner, string path, Variable set)
        {
            if (path == "RUN" && JSConvert.ToBoolean(set.StoredValue, true))
                Start(owner, Asynchron(owner, set));
        }

        public override bool Call(Variable owner, string path, Variable called, object[] args, out object result)
        {
            result = null;
            if (path != "RUN")
                return false;
            Start(owner, true);
            result = true;
            return true;
        }

        protected virtual bool Asynchron(Variable owner, Variable run) => run.Asynchron;

        /// <summary>Reads the inputs (with the gate held) and gives the work to do (without it); the work gives
        /// what sets its results.</summary>
        protected abstract Func<Action> Prepare(Variable owner);

        void Start(Variable owner, bool asynchron)
        {
            Func<Action> work;
            try { work = Prepare(owner); }
            catch (Exception e)
            {
                string message = Message(e);
                work = () => () => End(owner, message);
            }
            owner.Value = true;
            if (!asynchron)
                Do(owner, work)();
            else
                new Thread(() => edvServer.Locked(Do(owner, work))) { IsBackground = true }.Start();
        }

        Action Do(Variable owner, Func<Action> work)
        {
            try { return work(); }
            catch (Exception e)
            {
                string message = Message(e);
                return () => End(owner, message);
            }
        }

        protected virtual void End(Variable owner, string status)
        {
            Child(owner, "STATUS").Value = status;
            Child(owner, "RUN").Value = false;
            owner.Value = false;
        }

        internal static string Message(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            return ((e as WebException)?.Response as FtpWebResponse)?.StatusDescription?.Trim() ?? e.Message;
        }

        internal static Variable Child(Variable v, string name) => v.Child(name, true);

        internal static string Text(Variable v, string name) => Text(v.Child(name, true));

        internal static string Text(Variable v)
        {
            object value = v.Value;
            return value == null || value is DBNull ? "" : JSConvert.ToString(value, true);
        }

        /// <summary>A local path as the scripts write it (Windows): "\" becomes "/" and a drive letter is dropped.</summary>
        internal static string Local(string path) => Regex.Replace((path ?? "").Replace('\\', '/'), "^[A-Za-z]:", "");

        /// <summary>The lines of a list (CRLF or LF), without blank ones.</summary>
        internal static string[] Lines(string text) => (text ?? "").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Where(l => l.Trim().Length > 0).ToArray();
    }

    /// <summary>An FTP variable: METHOD (RETR, STOR, NLST, LIST, DELE, RMD, RENAME), DISTANTPATH (remote path;
    /// a folder ends with "/"), DATA (local path(s) in, listing out), USER, PASSWORD, RUN, RUN.DONE, STATUS.
    /// At the end STATUS (and DATA) is set, then RUN goes false, the value false and RUN.DONE true.</summary>
    public class VarFtp : VarRun
    {
        protected override string[] Members => new[] { "METHOD", "DISTANTPATH", "DATA", "USER", "PASSWORD", "RUN", "RUN.DONE", "STATUS" };

        readonly Dictionary<Variable, string> lastPath = new Dictionary<Variable, string>();

        protected override Func<Action> Prepare(Variable owner)
        {
            var site = new FtpSite(owner);
            string method = Text(owner, "METHOD").ToUpperInvariant(), path = Remote(Text(owner, "DISTANTPATH")), data = Text(owner, "DATA");
            lastPath.TryGetValue(owner, out string previous);
            lastPath[owner] = path;
            switch (method)
            {
                case "RETR":
                    string file = Local(data);
                    if (file.EndsWith("/"))
                        file += Path.GetFileName(path);
                    return () =>
                    {
                        using (WebResponse response = site.Request(path, method).GetResponse())
                        using (Stream from = response.GetResponseStream())
                        using (FileStream to = File.Create(file))
                            from.CopyTo(to);
                        return () => End(owner, "Ok");
                    };
                case "STOR":
                    string[] files = Lines(data).Select(Local).ToArray();
                    return () =>
                    {
                        foreach (string local in files)
                        {
                            FtpWebRequest request = site.Request(path.EndsWith("/") ? path + Path.GetFileName(local) : path, method);
                            using (FileStream from = File.OpenRead(local))
                            using (Stream to = request.GetRequestStream())
                                from.CopyTo(to);
                            request.GetResponse().Close();
                        }
                        return () => End(owner, "Ok");
                    };
                case "NLST":
                case "LIST":
                    return () =>
                    {
                        string listing = method == "NLST" ? string.Join("\r\n", site.List(path)) : site.Read(path, method);
                        return () =>
                        {
                            Child(owner, "DATA").Value = listing;
                            End(owner, "Ok");
                        };
                    };
                case "RENAME":
                    return () =>
                    {
                        FtpWebRequest request = site.Request(previous, method);
                        request.RenameTo = path;
                        request.GetResponse().Close();
                        return () => End(owner, "Ok");
                    };
                default:
                    return () =>
                    {
                        site.Request(path, method).GetResponse().Close();
                        return () => End(owner, "Ok");
                    };
            }
        }

        protected override void End(Variable owner, string status)
        {
            base.End(owner, status);
            Child(Child(owner, "RUN"), "DONE").Value = true;
        }

        internal static string Remote(string path) => (path ?? "").Replace('\\', '/');

        /// <summary>Makes every missing folder of the path (MKD level by level); true if the folder is there afterwards.</summary>
        internal static bool CheckDirectory(Variable ftp, string path)
        {
            var site = new FtpSite(ftp);
            string at = "";
            foreach (string part in Remote(path).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                at += (at.Length > 0 ? "/" : "") + part;
                try { site.Request(at, WebRequestMethods.Ftp.MakeDirectory).GetResponse().Close(); }
                catch (WebException) { }
            }
            try
            {
                site.Read(at + "/", WebRequestMethods.Ftp.ListDirectory);
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }
    }

    /// <summary>The FTP server of the settings with the credentials of an FTP variable (USER, PASSWORD).</summary>
    class FtpSite
    {
        readonly string root;
        readonly NetworkCredential credential;

        internal FtpSite(Variable ftp)
        {
            Variable server = edvServer.Find(".{SYS}.FTP", true);
            root = "ftp://" + VarRun.Text(server, "HOST") + ":" + VarRun.Text(server, "PORT") + "/";
            credential = new NetworkCredential(VarRun.Text(ftp, "USER"), VarRun.Text(ftp, "PASSWORD"));
        }

        internal FtpWebRequest Request(string path, string method)
        {
            var request = (FtpWebRequest)WebRequest.Create(root + VarFtp.Remote(path).TrimStart('/'));
            request.Method = method;
            request.Credentials = credential;
            request.UseBinary = true;
            request.UsePassive = true;
            request.KeepAlive = false;
            return request;
        }

        internal string Read(string path, string method)
        {
            using (WebResponse response = Request(path, method).GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>The bare names in a folder ("dir/") or of a pattern ("dir/*.jso.ok", matched here: servers
        /// differ in their own matching).</summary>
        internal IEnumerable<string> List(string path)
        {
            string folder = path.Substring(0, path.LastIndexOf('/') + 1), pattern = path.Substring(folder.Length);
            var match = new Regex("^" + Regex.Escape(pattern.Length > 0 ? pattern : "*").Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            return VarRun.Lines(Read(folder, WebRequestMethods.Ftp.ListDirectory)).Select(Path.GetFileName).Where(n => match.IsMatch(n));
        }
    }

    /// <summary>A table of the files of a folder, filled when its OPEN child is set: PATH is the folder, may end in
    /// a pattern ("Release/*.zip"), and may name variables as &lt;?=NAME?&gt;; with FTP (the name of an FTP variable)
    /// the folder is on that variable's server (Size is then not given), else it is local. Columns Name, ShortName,
    /// IsDirectory, Date, Size.</summary>
    public class VarFileList : VarClass
    {
        protected override string[] Members => new[] { "PATH", "OPEN" };

        public override void Act(Variable owner, string path, Variable set)
        {
            if (path != "OPEN" || !JSConvert.ToBoolean(set.StoredValue, true))
                return;
            string pattern = JSConvert.ToString(edvServer.edvcode(owner.Child("PATH", true), null, null), true), ftp = VarRun.Text(owner, "FTP");
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("ShortName");
            table.Columns.Add("IsDirectory", typeof(bool));
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("Size", typeof(long));
            if (ftp.Length > 0)
            {
                var site = new FtpSite(edvServer.Find(ftp, true));
                pattern = VarFtp.Remote(pattern);
                string folder = pattern.Substring(0, pattern.LastIndexOf('/') + 1);
                foreach (string name in site.List(pattern))
                {
                    DateTime? date = null;
                    try
                    {
                        using (var response = (FtpWebResponse)site.Request(folder + name, WebRequestMethods.Ftp.GetDateTimestamp).GetResponse())
                            date = response.LastModified;
                    }
                    catch (WebException) { }
                    table.Rows.Add(folder + name, name, date == null, (object)date ?? DBNull.Value, DBNull.Value);
                }
            }
            else
            {
                pattern = VarRun.Local(pattern);
                string folder = pattern.Substring(0, pattern.LastIndexOf('/') + 1);
                foreach (string name in Directory.GetFileSystemEntries(folder, pattern.Length > folder.Length ? pattern.Substring(folder.Length) : "*"))
                {
                    var info = new FileInfo(name);
                    bool isDirectory = Directory.Exists(name);
                    table.Rows.Add(name, info.Name, isDirectory, info.LastWriteTime, isDirectory ? (object)DBNull.Value : info.Length);
                }
            }
            owner.Value = table;
        }
    }

    public partial class Variable
    {
        /// <summary>Makes the folders of the path on the server of this FTP variable; true if it exists afterwards.</summary>
        public bool CheckDirectory(string path) => VarFtp.CheckDirectory(this, path);
    }
}
