// Stands in for the script host's reading of a Script text that is not JScript, as the FTP task queue
// (SYSTEM.FTP.TASKS, GLOBAL.FTP.TASKS) sets it on its WAITING variable: "NAME" links the variable to NAME,
// "NAME(\"Key\", \"value\", …)" sets NAME's children by pairs, "NAME:Member(args)" calls a member of NAME.
// Names are taken from the variable's parent (the queue) as its indexer takes them: "..Ftp" is the first FTP going
// up, "..." the queue's parent (the FTP variable).
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;

namespace EDV.EDVServer
{
    public partial class Variable
    {
        static readonly Regex hostScript = new Regex(@"^\s*(?<name>\.[^:(]*?)\s*(?::\s*(?<member>\w+)\s*)?(?:\((?<args>.*)\))?\s*$", RegexOptions.Singleline);
        static readonly Regex argument = new Regex(@"\s*(?:""(?<text>(?:[^""\\]|\\.)*)""|'(?<text>(?:[^'\\]|\\.)*)'|(?<text>[^,]+?))\s*(?:,|$)", RegexOptions.Singleline);

        Variable link;

        /// <summary>The task queue's spelling of Asynchron. Turned on, the variable takes the value of the variable
        /// its Script links it to (none without a link) as soon as that differs from its own, checking again until
        /// it does.</summary>
        public bool Asynchrone
        {
            get { return Asynchron; }
            set
            {
                Asynchron = value;
                Variable linked = link;
                if (value && !Follow(linked))
                    new Thread(() =>
                    {
                        while (edvServer.Locked(() => Asynchron && link == linked && !Follow(linked)))
                            Thread.Sleep(100);
                    }) { IsBackground = true }.Start();
            }
        }

        bool Follow(Variable linked)
        {
            object now = linked?.Value;
            if (Equals(now, StoredValue))
                return false;
            Value = now;
            return true;
        }

        /// <summary>Does what a Script text that is a host expression asks (an empty one, or none, unlinks the
        /// variable); false for any other text, for no text, and for a variable that has a script of its own.</summary>
        bool SetHostScript(string text)
        {
            if (ScriptType != null)
                return false;
            Match m = hostScript.Match(text ?? "");
            if (text != null && text.Trim().Length > 0 && !m.Success)
                return false;
            link = null;
            if (!m.Success)
                return text != null;
            Variable target = edvServer.Find(edvServer.Resolve(parent, m.Groups["name"].Value), true);
            if (!m.Groups["args"].Success)
            {
                link = target;
                return true;
            }
            var args = new List<object>();
            foreach (Match a in argument.Matches(m.Groups["args"].Value))
                args.Add(Regex.Replace(a.Groups["text"].Value, @"\\(.)", e => e.Groups[1].Value == "n" ? "\n" : e.Groups[1].Value == "r" ? "\r" : e.Groups[1].Value == "t" ? "\t" : e.Groups[1].Value));
            if (m.Groups["member"].Success)
                new Microsoft.JScript.LateBinding(m.Groups["member"].Value, target).Call(args.ToArray(), false, false, null);
            else
                for (int i = 0; i + 1 < args.Count; i += 2)
                    target.Child((string)args[i], true).Value = args[i + 1];
            return true;
        }
    }
}
