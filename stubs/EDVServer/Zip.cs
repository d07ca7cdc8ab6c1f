// Stands in for the script host's zip and unzip variables (VarZip, VarUnZip), with System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    /// <summary>Zips the files listed in SOURCE (one a line; blank lines and names of no file are passed over) into
    /// DESTINATION when RUN is set; each entry keeps its path without the drive or root, but for the files under the
    /// application's root folder (.{VELDETEC}.GLOBAL.ROOTPATH), which stands for X:\Veldetec: the restore and the import
    /// read them as Veldetec\Données\…. With the child ASYNCHRON true, RUN returns before the zip is done.</summary>
    public class VarZip : VarRun
    {
        protected override string[] Members => base.Members.Concat(new[] { "ASYNCHRON" }).ToArray();

        protected override bool Asynchron(Variable owner, Variable run) => JSConvert.ToBoolean(owner.Child("ASYNCHRON", true).Value, true);

        protected override Func<Action> Prepare(Variable owner)
        {
            string[] files = Lines(Text(owner, "SOURCE")).Select(l => Local(l.Trim()).Replace("//", "/")).Where(File.Exists).ToArray();
            string destination = Local(Text(owner, "DESTINATION")), root = Local(Text(edvServer.Find(".{VELDETEC}.GLOBAL.ROOTPATH", true))).TrimEnd('/');
            return () =>
            {
                using (var zip = new ZipArchive(File.Create(destination), ZipArchiveMode.Create))
                    foreach (string file in files)
                        zip.CreateEntryFromFile(file, root.Length > 0 && file.StartsWith(root + "/") ? "Veldetec" + file.Substring(root.Length) : file.TrimStart('/'));
                return () => End(owner, "Ok");
            };
        }
    }

    /// <summary>Unzips SOURCE into the folder DESTINATION when RUN is set, replacing files already there.</summary>
    public class VarUnZip : VarZip
    {
        protected override Func<Action> Prepare(Variable owner)
        {
            string source = Local(Text(owner, "SOURCE")), destination = Local(Text(owner, "DESTINATION"));
            return () =>
            {
                using (ZipArchive zip = ZipFile.OpenRead(source))
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        string file = Path.Combine(destination, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(file));
                        if (entry.Name.Length > 0)
                            entry.ExtractToFile(file, true);
                    }
                return () => End(owner, "Ok");
            };
        }
    }
}
