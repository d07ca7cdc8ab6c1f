// Stands in for the script host's log variables (ClassName "VarLog": SYSTEM.EDVAPPLI.LOG, SYNCHRO.LOG …): each value set
// is queued in the LOGQUEUE child (a System.Collections.Queue, with the children CLEAR and REDUCE that the log pages set)
// and, when the variable has a DESTINATION, appended to that file (its folder made if need be).
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    public class VarLog : VarClass
    {
        public override void Init(Variable v)
        {
            Variable queue = v.Child("LOGQUEUE", true);
            if (!(queue.StoredValue is Queue))
                queue.StoredValue = new Queue();
            queue.Child("CLEAR", true);
            queue.Child("REDUCE", true);
        }

        /// <summary>A line set on the log is queued (and written to the DESTINATION file); LOGQUEUE.CLEAR=true empties the queue.</summary>
        public override void Act(Variable owner, string path, Variable set)
        {
            Init(owner);
            var queue = (Queue)owner.Child("LOGQUEUE", false).StoredValue;
            if (path == "" && set.StoredValue != null && !"".Equals(set.StoredValue))
            {
                string line = JSConvert.ToString(set.StoredValue, true);
                queue.Enqueue(line);
                string file = owner.Child("DESTINATION", false)?.Value as string;
                if (!string.IsNullOrEmpty(file))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + line + Environment.NewLine);
                }
            }
            else if (path == "LOGQUEUE.CLEAR" && JSConvert.ToBoolean(set.StoredValue, true))
                queue.Clear();
        }
    }
}
