// Stands in for the script host: finding variables, running their scripts, loading the script assembly.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    public static partial class edvServer
    {
        static Variable root = new Variable(null, "");
        static readonly Dictionary<string, List<Variable>> listeners = new Dictionary<string, List<Variable>>(StringComparer.OrdinalIgnoreCase);
        static readonly string[] ownEvents = { "ONCHECKING", "ONCHANGING", "ONCHANGED" };
        const int MaxDepth = 200;
        [ThreadStatic] static int depth;
        static Client client;

        /// <summary>One thread at a time runs scripts; a thread that waits (Wait, WaitUntil, WaitWhile) lets
        /// the others (clocks, transfers in the background) run theirs meanwhile.</summary>
        static readonly object gate = new object();
        [ThreadStatic] static int held;

        /// <summary>The host classes of variables (VarDataTable, VarLog …), by name: every VarClass of this assembly.</summary>
        internal static readonly Dictionary<string, VarClass> Classes = typeof(VarClass).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(VarClass)) && !t.IsAbstract)
            .ToDictionary(t => t.Name, t => (VarClass)Activator.CreateInstance(t), StringComparer.OrdinalIgnoreCase);

        internal static T Locked<T>(Func<T> work)
        {
            Monitor.Enter(gate);
            held++;
            try { return work(); }
            finally
            {
                held--;
                Monitor.Exit(gate);
            }
        }

        internal static void Locked(Action work) => Locked<object>(() => { work(); return null; });

        /// <summary>Sleeps with the gate open, so that other threads can run scripts.</summary>
        static void Sleep(int milliseconds)
        {
            int n = held;
            for (int i = 0; i < n; i++)
                Monitor.Exit(gate);
            held = 0;
            try { Thread.Sleep(milliseconds); }
            finally
            {
                for (int i = 0; i < n; i++)
                    Monitor.Enter(gate);
                held = n;
            }
        }

        static string error;

        /// <summary>The last error and information messages of the scripts; an error is logged too (Log.cs).</summary>
        public static string Error { get { return error; } set { VarLog.Error(error = value); } }
        public static string Info { get; set; }

        public static Version Version => typeof(edvServer).Assembly.GetName().Version;

        /// <summary>The client the scripts run for when a caller passes none.</summary>
        public static Client Client
        {
            get { return client ?? (client = new Client()); }
            set { client = value; }
        }

        /// <summary>The client's own copy of the variable, else the shared one; null for a name that nothing (the settings,
        /// a script's variable, an earlier set, Variable(…)) has made, as the scripts' "edvar(…) == null" tests expect.
        /// X.EDVDOCUMENT.FILE, which the statistics pages link for saving, is the host's for any X there is.</summary>
        public static IVariable edvar(string name, Client client, EDVJSData data)
        {
            name = Single(client, name);
            const string file = ".EDVDOCUMENT.FILE";
            return Own(client, name) ?? Find(name, name.EndsWith(file, StringComparison.OrdinalIgnoreCase)
                && Find(name.Substring(0, name.Length - file.Length), false) != null);
        }

        /// <summary>Runs the variable's WHERE script; without one gives its value, in which each <?=NAME?> of an existing
        /// variable NAME (relative to it as its indexer takes names) is replaced by NAME's value.</summary>
        public static object edvcode(object pvar, Client client, EDVJSData data)
        {
            Variable v = pvar as Variable ?? (pvar is string name ? Find(name, true) : null);
            if (v == null)
                return pvar;
            object value = Run(v, client, data ?? new EDVJSData(null));
            if (v.WhereScript != null || !(value is string text) || !text.Contains("<?="))
                return value;
            return Expand(v, text);
        }

        static string Expand(Variable v, string text) => Regex.Replace(text, @"<\?=\s*(.*?)\s*\?>", m => Find(Resolve(v, m.Groups[1].Value), false) is Variable found
            ? JSConvert.ToString(found.Value ?? "", true) : m.Value);

        /// <summary>Runs the variable's WHERE script with the given data (and sender: the caller's, else the variable);
        /// without one gives its value.</summary>
        internal static object Run(Variable v, Client client, EDVJSData data, Variable sender = null) => Locked(() => RunLocked(v, client, data, sender));

        static object RunLocked(Variable v, Client client, EDVJSData data, Variable sender = null)
        {
            if (v.WhereScript == null)
                return v.Value;
            if (++depth > MaxDepth)
            {
                depth--;
                throw new EDVException(v.Name + " : too many nested calls");
            }
            try { return v.WhereScript.Where(client ?? Client, sender ?? v, data); }
            finally { depth--; }
        }

        /// <summary>Stores the value, then runs the variable's ONCHECKING script; unless that refused the value, its
        /// host class acts, then come its ONCHANGING and ONCHANGED scripts and every event script that tests the
        /// variable's Changing, all while Changing is true (a save then writes the value it had before).</summary>
        internal static void SetValue(Variable v, object value) => Locked(() => SetLocked(v, value));

        static void SetLocked(Variable v, object value)
        {
            if (Linked(v) is Variable target)
            {
                SetLocked(target, value);
                return;
            }
            value = v.Typed(LinkName(v, value));
            object old = v.StoredValue;
            v.StoredValue = value;
            if (v.Changing || depth >= MaxDepth)
                return;
            v.Changing = true;
            v.Before = old;
            depth++;
            try
            {
                var own = ownEvents.Select(e => v.Child(e, false)).Where(e => e?.EventScript != null).ToList();
                Variable checking = own.FirstOrDefault(e => e.ShortName == "ONCHECKING");
                if (checking != null)
                {
                    RunEvent(checking);
                    if (Refused(old, value, v.StoredValue))
                        return;
                }
                Act(v);
                foreach (Variable e in own)
                    if (e != checking)
                        RunEvent(e);
                if (listeners.TryGetValue(v.Name, out List<Variable> list))
                    foreach (Variable e in list.ToArray())
                        if (!own.Contains(e))
                            RunEvent(e);
            }
            finally
            {
                depth--;
                v.Changing = false;
                v.Before = null;
            }
        }

        /// <summary>An ONCHECKING script refuses a value by setting the variable back (to its old value, or to a
        /// false value in place of a true one); one that rewrites it (upper-cases a name) does not.</summary>
        static bool Refused(object old, object set, object now)
        {
            if (Equals(now, set))
                return false;
            return Equals(now, old) || JSConvert.ToBoolean(set, true) && !JSConvert.ToBoolean(now, true);
        }

        /// <summary>The host classes of the variable and of its parent and grandparent answer a read.</summary>
        internal static bool Read(Variable v, out object value)
        {
            value = null;
            if (Linked(v) is Variable target)
            {
                value = target.Value;
                return true;
            }
            string path = "";
            for (Variable owner = v; owner != null && owner != root && path.Split('.').Length <= 2; owner = (Variable)owner.Parent)
            {
                if (owner.Class != null && owner.Class.Read(owner, path, v, out value))
                    return true;
                path = path.Length == 0 ? owner.ShortName : owner.ShortName + "." + path;
            }
            if (Statistics.File(v, out value))
                return true;
            // A variable of type Code without a script reads as its text with each <?=NAME?> replaced (as edvcode gives it).
            if (v.WhereScript == null && v.GivenType == EDVType.Code && v.StoredValue is string code && code.Contains("<?="))
            {
                value = Expand(v, code);
                return true;
            }
            return false;
        }

        /// <summary>The host classes of the variable and of its parent and grandparent answer a Where call.</summary>
        internal static bool Call(Variable v, object[] args, out object result)
        {
            result = null;
            string path = "";
            for (Variable owner = v; owner != null && owner != root && path.Split('.').Length <= 2; owner = (Variable)owner.Parent)
            {
                VarClass c = owner.Class;
                if (c != null)
                {
                    string at = path;
                    object found = null;
                    if (Locked(() => c.Call(owner, at, v, args ?? new object[0], out found)))
                    {
                        result = found;
                        return true;
                    }
                }
                path = path.Length == 0 ? owner.ShortName : owner.ShortName + "." + path;
            }
            return false;
        }

        /// <summary>The host classes of the variable and of its parent and grandparent act on the set.</summary>
        static void Act(Variable v)
        {
            string path = "";
            for (Variable owner = v; owner != null && owner != root && path.Split('.').Length <= 2; owner = (Variable)owner.Parent)
            {
                owner.Class?.Act(owner, path, v);
                path = path.Length == 0 ? owner.ShortName : owner.ShortName + "." + path;
            }
        }

        /// <summary>The event scripts running now: a script that sets its own variable (the statistics' build
        /// number, J66) does not run again inside itself.</summary>
        static readonly HashSet<Variable> running = new HashSet<Variable>();

        static void RunEvent(Variable e)
        {
            if (!running.Add(e))
                return;
            try
            {
                e.EventScript.ValueFromScript(Client, (Variable)e.Parent, new EDVJSData(null));
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                Error = e.Name + " : " + ex.Message;
            }
            finally { running.Remove(e); }
        }

        /// <summary>Runs the ONSAVING scripts of the variables about to be saved.</summary>
        internal static void RunSaving(IEnumerable<Variable> saved) => Locked(() =>
        {
            foreach (Variable v in saved)
            {
                Variable e = v.Child("ONSAVING", false);
                if (e?.EventScript != null)
                    RunEvent(e);
            }
        });

        static void RunScripting(Variable e)
        {
            var owner = (Variable)e.Parent;
            e.Scripting = owner.Scripting = true;
            try { RunEvent(e); }
            finally { e.Scripting = owner.Scripting = false; }
        }

        /// <summary>Finds a variable by its full name, creating it (and its parents) if asked.</summary>
        public static Variable Find(string name, bool create) => Locked(() =>
        {
            Variable v = root;
            foreach (string part in Split(name))
                if ((v = v.Child(part, create)) == null)
                    return null;
            return v == root ? null : v;
        });

        internal static IEnumerable<string> Split(string name)
        {
            name = (name ?? "").Trim();
            int i = name.StartsWith(".") ? 1 : 0;
            while (i < name.Length)
            {
                int end = name.IndexOf('.', name[i] == '{' ? Math.Max(i, name.IndexOf('}', i)) : i);
                if (end < 0) end = name.Length;
                if (end > i) yield return Domain(name.Substring(i, end - i));
                i = end + 1;
            }
        }

        /// <summary>{JARLOT}, the application's former name, is the domain {VELDETEC}: the compiled scripts say
        /// {VELDETEC} where their sources say {JARLOT}, but for one script (ADMIN.CODEBARRES.TOPRINT.HTML).</summary>
        static string Domain(string part) => string.Equals(part, "{JARLOT}", StringComparison.OrdinalIgnoreCase) ? "{VELDETEC}" : part;

        /// <summary>Resolves a name relative to a variable: ".{X}.A" and ".A" are absolute, "A" is a child, "..A" is
        /// the first existing A going up from the variable (see edvTools.GetNameFromRelative).</summary>
        public static string Resolve(IVariable from, string name) => from == null ? name : edvTools.GetNameFromRelative(from.Name, name, null);

        internal static List<Variable> All() => Locked(() => root.Descendants().ToList());

        /// <summary>Removes the variable and its children; a script's variable (one with a script of its own or an event
        /// script) is made by the application and stays: a script that removes a domain's variables keeps its own.</summary>
        internal static void Remove(string name)
        {
            Variable v = Find(name, false);
            if (v != null && v.ScriptType == null && !v.GetChildren().OfType<Variable>().Any(e => e.EventScript != null))
                ((Variable)v.Parent)?.RemoveChild(v);
        }

        /// <summary>The variables whose name matches the regular expression, down to depthOffset levels below the
        /// highest of them (a negative depth: the whole subtree).</summary>
        public static VariableList GetVariables(string search, int depthOffset, int orderDirection, Client client)
        {
            var regex = new Regex(search ?? "", RegexOptions.IgnoreCase);
            var found = All().Where(v => regex.IsMatch(v.Name)).ToList();
            if (found.Count > 0 && depthOffset >= 0)
            {
                int top = found.Min(v => Split(v.Name).Count());
                found = found.Where(v => Split(v.Name).Count() - top <= depthOffset).ToList();
            }
            found.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase) * (orderDirection == 1 ? -1 : 1));
            var list = new VariableList(search);
            list.AddRange(found);
            return list;
        }

        public static void Wait(int milliseconds) => Sleep(milliseconds);

        const int DefaultTimeout = 60000;

        public static bool WaitUntil(string condition, int timeout, Client client, Variable sender) => WaitFor(condition, timeout, sender, true);

        public static bool WaitUntil(string condition, Client client, Variable sender) => WaitFor(condition, DefaultTimeout, sender, true);

        public static bool WaitWhile(string condition, int timeout, Client client, Variable sender) => WaitFor(condition, timeout, sender, false);

        public static bool WaitWhile(string condition, Client client, Variable sender) => WaitFor(condition, DefaultTimeout, sender, false);

        /// <summary>Waits until the condition ("[!]name" or "name == \"text\"", names relative to the sender)
        /// has the wanted truth; false when the timeout passes first.</summary>
        static bool WaitFor(string condition, int timeout, Variable sender, bool wanted)
        {
            var clock = Stopwatch.StartNew();
            while (Locked(() => Test(condition, sender)) != wanted)
            {
                if (clock.ElapsedMilliseconds >= timeout)
                    return false;
                Sleep(20);
            }
            return true;
        }

        static bool Test(string condition, Variable sender)
        {
            string name = condition.Trim();
            bool not = name.StartsWith("!");
            if (not) name = name.Substring(1).Trim();
            string expected = null;
            int eq = name.IndexOf("==");
            if (eq >= 0)
            {
                expected = name.Substring(eq + 2).Trim().Trim('"', '\'');
                name = name.Substring(0, eq).Trim();
            }
            object value = Find(Resolve(sender, name), false)?.Value;
            bool result = expected != null ? JSConvert.ToString(value, true) == expected : JSConvert.ToBoolean(value, true);
            return result != not;
        }

        /// <summary>Starts afresh with the compiled scripts: each JSCVariable class is bound to the variable its
        /// name encodes, the assembly's JSCAssembly is created, the vars files given are opened in turn (each over
        /// the ones before) and the ONSCRIPTING scripts are run.</summary>
        public static JSCAssembly Load(Assembly scripts, Client client, params string[] varsFiles)
        {
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = edvTools.French;
            root = new Variable(null, "");
            listeners.Clear();
            Error = Info = null;
            edvjs.edv = new Project();
            Client = client;
            LoadLibrary(scripts);
            Type[] types;
            try { types = scripts.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            var classes = types.Where(t => typeof(JSCVariable).IsAssignableFrom(t) && !t.IsAbstract && Regex.IsMatch(t.Name, "^__[A-Z0-9]+__")).ToList();

            // Variable names the sources mention, by their class-name spelling (".", "{", "}" and "@" as "_").
            var names = new Dictionary<string, string>();
            var namePattern = new Regex(@"\.\{\w+\}(?:\.(?:\{\w+\}|[\w@]+))*");
            var changing = new Regex(@"edvar\(\s*""([^""]+)""\s*\)\s*\.\s*Changing", RegexOptions.IgnoreCase);
            foreach (Type t in classes)
                foreach (Match m in namePattern.Matches(Variable.ScriptSource(t) as string ?? ""))
                {
                    string key = Regex.Replace(m.Value.ToUpperInvariant(), @"[.{}@]", "_");
                    names[key] = names.TryGetValue(key, out string other) && !string.Equals(other, m.Value, StringComparison.OrdinalIgnoreCase) ? null : m.Value;
                }

            var scriptings = new List<Variable>();
            foreach (Type t in classes)
            {
                string code = t.Name, ev = null;
                Match suffix = Regex.Match(code, "(__WHERE|_ONCHECKING|_ONCHANGING|_ONCHANGED|_ONLOAD|_ONSAVING|_ONSCRIPTING)$");
                if (suffix.Success)
                {
                    ev = suffix.Value.TrimStart('_');
                    code = code.Substring(0, suffix.Index);
                }
                if (!names.TryGetValue(code, out string name) || name == null)
                    name = Regex.Replace(Regex.Replace(code, "__([A-Z0-9]+)__", ".{$1}.").Replace('_', '.'), @"\.+", ".").TrimEnd('.');
                Variable v = Find(name, true);
                if (ev == null)
                {
                    v.ScriptType = t;
                    Create(t, v);
                    continue;
                }
                Variable e = v.Child(ev, true);
                if (ev == "WHERE")
                {
                    v.ScriptType = t;
                    v.WhereScript = Create(t, e);
                    continue;
                }
                e.ScriptType = t;
                e.EventScript = Create(t, e);
                if (ev == "ONSCRIPTING")
                    scriptings.Add(e);
                // An ONSAVING script runs when its variable is saved (Client.SaveToVarsFile), not as a listener.
                foreach (Match m in changing.Matches(ev == "ONSAVING" ? "" : Variable.ScriptSource(t) as string ?? ""))
                {
                    string target = Find(m.Groups[1].Value, true).Name;
                    if (!listeners.TryGetValue(target, out List<Variable> list))
                        listeners[target] = list = new List<Variable>();
                    if (!list.Contains(e))
                        list.Add(e);
                }
            }

            Type assemblyType = types.FirstOrDefault(t => typeof(JSCAssembly).IsAssignableFrom(t) && !t.IsAbstract);
            var jscAssembly = assemblyType == null ? new JSCAssembly(new VariableList(""), client)
                : (JSCAssembly)Activator.CreateInstance(assemblyType, new VariableList(""), client);
            foreach (string varsFile in varsFiles ?? new string[0])
                client.OpenVarsFile(varsFile, "");
            foreach (Variable e in scriptings)
                RunScripting(e);
            return jscAssembly;
        }

        /// <summary>Binds the variable's scripts anew (what setting its Script does).</summary>
        internal static void Rebind(Variable v)
        {
            if (v.WhereScript != null)
                v.WhereScript = Create(v.ScriptType, v.Child("WHERE", true));
            else if (v.ScriptType != null && v.EventScript == null)
                Create(v.ScriptType, v);
            Variable scripting = v.Child("ONSCRIPTING", false);
            if (scripting?.EventScript != null)
                RunScripting(scripting);
        }

        static JSCVariable Create(Type t, Variable v)
        {
            try
            {
                ConstructorInfo ctor = t.GetConstructor(new[] { typeof(Variable), typeof(Client) });
                if (ctor != null)
                    return (JSCVariable)ctor.Invoke(new object[] { v, Client });
                var script = (JSCVariable)Activator.CreateInstance(t);
                script.me = v;
                return script;
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                Error = v.Name + " : " + ex.Message;
                return null;
            }
        }
    }
}
