// Stands in for the script host's program variables (ClassName "VarProcess": GLOBAL.OPENADMIN.EXE, CONSOLE.FILE,
// SYSTEM.EDVAPPLI.DBBACKUP.BAT …; value: the program's path) with System.Diagnostics.Process, and for the WScript.Shell
// automation object (its desktop shortcuts). OPEN=true (or OPEN.START=true) starts the program with the ARGUMENTS child;
// OPEN is true while it runs and is set back to false when it ends. EXISTS tells whether the program's file exists;
// OPENANDWAIT.Where() starts it and waits for its end, giving what it printed. A .bat file runs through /bin/sh: its
// lines (the cmd subset: @echo off, if "a"=="b" (…) else (…), set, echo, a command with %var% and < > redirections)
// are written as sh; a program X.exe that does not exist runs X. Other children (a file's WRITECONTENT …) are handed on
// to the file class, VarFile.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    public class VarProcess : VarClass
    {
        /// <summary>What each program printed when it ended.</summary>
        static readonly Dictionary<Variable, string> outputs = new Dictionary<Variable, string>();

        static VarClass FileClass => edvServer.Classes.TryGetValue("VarFile", out VarClass file) ? file : null;

        protected override string[] Members => new[] { "ARGUMENTS", "OPEN", "OPEN.START", "OPENANDWAIT" };

        /// <summary>A program variable's children, and those of a file.</summary>
        public override void Init(Variable v)
        {
            base.Init(v);
            FileClass?.Init(v);
        }

        public override void Act(Variable owner, string path, Variable set)
        {
            bool on = JSConvert.ToBoolean(set.StoredValue, true);
            if (path == "OPEN.START")
            {
                if (on)
                    owner.Child("OPEN", true).Value = true;
            }
            else if (path == "OPEN")
            {
                if (on)
                    Start(owner, set);
            }
            else
                FileClass?.Act(owner, path, set);
        }

        public override bool Read(Variable owner, string path, Variable read, out object value)
        {
            if (path == "EXISTS")
            {
                value = File.Exists(JSConvert.ToString(owner.Value, true));
                return true;
            }
            value = null;
            return FileClass != null && FileClass.Read(owner, path, read, out value);
        }

        public override bool Call(Variable owner, string path, Variable called, object[] args, out object result)
        {
            if (path != "OPENANDWAIT")
            {
                result = null;
                return FileClass != null && FileClass.Call(owner, path, called, args, out result);
            }
            Variable open = owner.Child("OPEN", true);
            open.Value = true;
            edvServer.WaitWhile(open.Name, int.MaxValue, null, owner);
            outputs.TryGetValue(owner, out string output);
            if (output == null)
                throw new EDVException(edvServer.Error);
            result = output;
            return true;
        }

        /// <summary>Starts the program; a thread waits for its end, keeps what it printed (null if it failed) and sets OPEN to false.</summary>
        static void Start(Variable owner, Variable open)
        {
            string program = JSConvert.ToString(owner.Value, true), script = null;
            // <?=NAME?> in the arguments is NAME's value (the import names the file chosen); a .bat's are Windows paths.
            var start = new ProcessStartInfo(program, JSConvert.ToString(edvServer.edvcode(owner.Child("ARGUMENTS", true), null, null) ?? "", true))
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            outputs.Remove(owner);
            Process process;
            try
            {
                if (program.EndsWith(".bat", StringComparison.OrdinalIgnoreCase) || program.EndsWith(".cmd", StringComparison.OrdinalIgnoreCase))
                {
                    script = Path.GetTempFileName();
                    File.WriteAllText(script, string.Join("\n", File.ReadAllLines(program).Select(Shell)) + "\n");
                    start.Arguments = "\"" + script + "\" " + start.Arguments.Replace('\\', '/');
                    start.FileName = "/bin/sh";
                }
                process = Process.Start(start);
            }
            catch (Exception e)
            {
                edvServer.Error = owner.Name + " : " + e.Message;
                open.Value = false;
                return;
            }
            new Thread(() =>
            {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (script != null)
                    File.Delete(script);
                edvServer.Locked(() =>
                {
                    if (process.ExitCode == 0)
                        outputs[owner] = output.Trim();
                    else
                        edvServer.Error = owner.Name + " : " + (error.Result + output).Trim() + " (" + process.ExitCode + ")";
                    open.Value = false;
                });
            }).Start();
        }

        static readonly Regex Expansion = new Regex(@"\G%(%|\d|\*|[\w.-]+%)");

        /// <summary>One line of a .bat file as sh.</summary>
        static string Shell(string line)
        {
            line = line.Trim().TrimStart('@');
            Match m;
            if (line.Length == 0 || Regex.IsMatch(line, @"^(echo off$|rem\b|::)", RegexOptions.IgnoreCase))
                return "";
            if ((m = Regex.Match(line, @"^if\s+(not\s+)?(""[^""]*""|\S+)\s*==\s*(""[^""]*""|\S+)\s*\((.*)\)\s*else\s*\((.*)\)$", RegexOptions.IgnoreCase)).Success)
                return "if [ " + (m.Groups[1].Success ? "! " : "") + Sh(m.Groups[2].Value, false) + " = " + Sh(m.Groups[3].Value, false) + " ]; then "
                    + Shell(m.Groups[4].Value) + "; else " + Shell(m.Groups[5].Value) + "; fi";
            if ((m = Regex.Match(line, @"^set\s+(\w+)=(.*)$", RegexOptions.IgnoreCase)).Success)
                return m.Groups[1].Value + "=\"" + Sh(m.Groups[2].Value, true) + "\"";
            if ((m = Regex.Match(line, @"^echo[ .](.*)$", RegexOptions.IgnoreCase)).Success)
                return "printf '%s\\n' \"" + Sh(m.Groups[1].Value, true) + "\"";
            m = Regex.Match(line, @"^(""[^""]+""|\S+)(.*)$");
            string program = m.Groups[1].Value.Trim('"');
            if (program.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) && !File.Exists(program) && File.Exists(program.Substring(0, program.Length - 4)))
                program = program.Substring(0, program.Length - 4);
            return Sh("\"" + program + "\"", false) + Sh(m.Groups[2].Value, false);
        }

        /// <summary>cmd text as sh: %name% and %1 become ${name} and ${1}, %% a literal %; quotes are kept (or, inside a quoted sh text, escaped);
        /// what sh alone would read is escaped.</summary>
        static string Sh(string text, bool inQuotes)
        {
            var sh = new StringBuilder();
            bool quoted = inQuotes;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                Match m = Expansion.Match(text, i);
                if (m.Success)
                {
                    sh.Append(m.Value == "%*" ? "$*" : m.Value == "%%" ? "%" : "${" + m.Value.Trim('%') + "}");
                    i += m.Length - 1;
                }
                else if (c == '"' && !inQuotes)
                {
                    quoted = !quoted;
                    sh.Append(c);
                }
                else if ("\\$`\"".IndexOf(c) >= 0 || !quoted && "'();*?#~".IndexOf(c) >= 0)
                    sh.Append('\\').Append(c);
                else
                    sh.Append(c);
            }
            return sh.ToString();
        }
    }

    /// <summary>The WScript.Shell automation object: the desktop folders and their shortcuts.</summary>
    [ComVisible(true), ProgId("WScript.Shell")]
    public class WScriptShell
    {
        /// <summary>The folder of "Desktop" or "AllUsersDesktop" (the user's where this system has no common one), made if missing.</summary>
        public string SpecialFolders(string name)
        {
            string folder = name == "AllUsersDesktop" ? Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory) : "";
            if (folder.Length == 0)
                folder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            Directory.CreateDirectory(folder);
            return folder;
        }

        public WshShortcut CreateShortcut(string path) => new WshShortcut { FullName = path };
    }

    /// <summary>A shortcut; Save writes it as a desktop entry (a text file) at its path.</summary>
    public class WshShortcut
    {
        public string FullName { get; set; }
        public string Arguments { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }
        public string TargetPath { get; set; }
        public int WindowStyle { get; set; }
        public string WorkingDirectory { get; set; }

        public void Save() => File.WriteAllText(FullName, "[Desktop Entry]\nType=Application\nName=" + Path.GetFileNameWithoutExtension(FullName.Replace('\\', '/'))
            + "\nComment=" + Description + "\nExec=\"" + TargetPath + "\" " + Arguments + "\nPath=" + WorkingDirectory + "\nIcon=" + IconLocation + "\n");
    }
}
