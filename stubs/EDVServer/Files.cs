// Stands in for the script host's file variables (VarFile): the value is the file's path.
using System.IO;
using System.Linq;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    /// <summary>A file: WRITECONTENT set true writes CONTENTTOWRITE to it, READCONTENT set true reads it into CONTENT
    /// (and into CONTENTTOWRITE when that has no script), EXISTS tells whether it exists, EXISTS.Where(path) whether
    /// that other file does.</summary>
    public class VarFile : VarClass
    {
        protected override string[] Members => new[] { "CONTENT", "CONTENTTOWRITE", "READCONTENT", "WRITECONTENT", "WRITECONTENT.DONE", "EXISTS" };

        public override void Act(Variable owner, string path, Variable set)
        {
            if (!JSConvert.ToBoolean(set.StoredValue, true))
                return;
            if (path == "WRITECONTENT")
                File.WriteAllText(VarRun.Local(VarRun.Text(owner)), VarRun.Text(owner, "CONTENTTOWRITE"));
            else if (path == "READCONTENT")
            {
                string text = File.ReadAllText(VarRun.Local(VarRun.Text(owner)));
                owner.Child("CONTENT", true).Value = text;
                Variable write = owner.Child("CONTENTTOWRITE", true);
                if (write.WhereScript == null)
                    write.Value = text;
            }
        }

        public override bool Read(Variable owner, string path, Variable read, out object value)
        {
            value = path == "EXISTS" ? (object)File.Exists(VarRun.Local(VarRun.Text(owner))) : null;
            return value != null;
        }

        public override bool Call(Variable owner, string path, Variable called, object[] args, out object result)
        {
            string file = args.OfType<string>().FirstOrDefault();
            result = path == "EXISTS" && file != null ? (object)File.Exists(VarRun.Local(file)) : null;
            return result != null;
        }
    }
}
