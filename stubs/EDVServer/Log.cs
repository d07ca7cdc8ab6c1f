// Stands in for the script host's log variables (ClassName "VarLog": SYSTEM.EDVAPPLI.LOG, SYNCHRO.LOG …): each value set
// is queued in the LOGQUEUE child (a System.Collections.Queue, with the children CLEAR and REDUCE that the log pages set)
// and, when the variable has a DESTINATION, appended to that file (its folder made if need be), where the errors of the
// scripts go too.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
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
                Write(owner, line);
            }
            else if (path == "LOGQUEUE.CLEAR" && JSConvert.ToBoolean(set.StoredValue, true))
                queue.Clear();
        }

        static void Write(Variable log, string line)
        {
            string file = log.Child("DESTINATION", false)?.Value as string;
            if (!string.IsNullOrEmpty(file))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + line + Environment.NewLine);
            }
        }

        /// <summary>An error that the scripts leave in edvServer.Error goes to the DESTINATION file of every log, under an
        /// ERROR line, as the watchdog (SYSTEM.EDVAPPLI.WATCHDOG) finds the errors in the log files.</summary>
        internal static void Error(string error)
        {
            if (!string.IsNullOrEmpty(error))
                foreach (Variable log in edvServer.All().Where(v => v.Class is VarLog))
                    Write(log, "************ ERROR ************" + Environment.NewLine + error);
        }
    }
}
