// Stands in for the script host: the client session the scripts run for, its call data and rights.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using EDV.EDVInterfaces;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV
{
    public class EDVRight
    {
        public bool All { get; set; }

        /// <summary>A right tests true in a script (if(edvClient.Rights["."])) while it is granted.</summary>
        public static bool operator true(EDVRight right) => right != null && right.All;

        public static bool operator false(EDVRight right) => right == null || !right.All;
    }
}

namespace EDV.EDVServer
{
    /// <summary>The local session: it sees the whole variable tree (no client domain) and has every right; a web client
    /// (Sessions.cs) has only the rights that the scripts grant it.</summary>
    public partial class Client : IClient
    {
        /// <summary>The scripts' "session" object.</summary>
        public object jsObject = new Microsoft.JScript.JSObject();

        public string DomClient { get; } = "";
        public string SessionID { get; } = Guid.NewGuid().ToString("N");
        public object ClientID => Environment.MachineName;
        public IDictionary<string, EDVRight> Rights { get; } = new RightList(true);

        public override string ToString() => Environment.UserName + "@" + Environment.MachineName;

        /// <summary>Brings the client's window forward; this host has no window.</summary>
        public void Activate() { }

        /// <summary>A name in the client's domain: a name that already starts with it (a copy's name that edvar gave) stays.</summary>
        string InDomain(string name) => DomClient.Length > 0 && name.StartsWith(DomClient + ".", StringComparison.OrdinalIgnoreCase) ? name : DomClient + name;

        public IVariable Variable(string name) => edvServer.Find(InDomain(name), true);

        public IVariable Variable(string name, EDVType type)
        {
            Variable v = edvServer.Find(InDomain(name), true);
            v.ValueType = type;
            return v;
        }

        public IVariable Variable(string name, string value, EDVType type)
        {
            Variable v = edvServer.Find(InDomain(name), true);
            v.ValueType = type;
            v.StoredValue = edvTools.Parse(value, type);
            return v;
        }

        public bool VariableExists(string name, ref IVariable found)
        {
            found = edvServer.Find(DomClient + name, false);
            return found != null;
        }

        public bool VariableExists(string name)
        {
            IVariable found = null;
            return VariableExists(name, ref found);
        }

        public void Remove(string name) => edvServer.Remove(DomClient + name);

        /// <summary>The variables whose name matches the regular expression (case-insensitive).</summary>
        public Dictionary<string, IVariable> GetVariables(string pattern)
        {
            var regex = new Regex(pattern, RegexOptions.IgnoreCase);
            var found = new Dictionary<string, IVariable>(StringComparer.OrdinalIgnoreCase);
            foreach (Variable v in edvServer.All())
                if (regex.IsMatch(v.Name))
                    found[v.Name] = v;
            return found;
        }

        /// <summary>The variable a variable links to by naming it in its value; else the variable itself.</summary>
        public IVariable GetVarLinked(IVariable v)
        {
            if (v is Variable own && own.StoredValue is string name && name.StartsWith("."))
                return edvServer.Find(edvServer.Resolve(v, name), true);
            return v;
        }

        /// <summary>Copies a variable's value, type, WHERE script and children to a new name.</summary>
        public IVariable Clone(IVariable source, string newName)
        {
            Variable target = edvServer.Find(DomClient + newName, true);
            Copy((Variable)source, target);
            return target;
        }

        public void Clone(string sourceDomain, string targetDomain)
        {
            Variable source = edvServer.Find(sourceDomain.TrimEnd('.'), false);
            if (source != null)
                Copy(source, edvServer.Find(targetDomain.TrimEnd('.'), true));
        }

        static void Copy(Variable source, Variable target)
        {
            if (source == null || source == target)
                return;
            target.StoredValue = source.StoredValue;
            target.GivenType = source.GivenType;
            target.WhereScript = target.WhereScript ?? source.WhereScript;
            foreach (Variable child in source.GetChildren())
                Copy(child, target.Child(child.ShortName, true));
        }

        /// <summary>Reads "name=value" or "name:type=value" lines (values escaped as SaveToVarsFile writes them;
        /// lines starting with # are comments). The type is an EDVType (Boolean, Integer, Double, DateTime, String,
        /// Object: a value in JSON or object-literal text) or a host class (VarDataTable, VarLog …); without a type, the
        /// text takes the type of the value the variable holds. Values are stored without events. Opened into a client's
        /// domain, the variables there get the application's scripts (edvServer.BindScripts).</summary>
        public void OpenVarsFile(string file, string domClient)
        {
            var domains = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (eq <= 0 || line.StartsWith("#"))
                    continue;
                string name = line.Substring(0, eq), type = null, text = Unescape(line.Substring(eq + 1));
                int colon = name.LastIndexOf(':');
                if (colon > 0)
                {
                    type = name.Substring(colon + 1);
                    name = name.Substring(0, colon);
                }
                Variable v = edvServer.Find((domClient ?? "") + name, true);
                domains.Add("." + edvServer.Split(name).FirstOrDefault());
                if (type == null)
                    v.StoredValue = v.Typed(text);
                else if (Enum.TryParse(type, true, out EDVType given))
                {
                    v.GivenType = given;
                    v.StoredValue = given == EDVType.Object ? edvjs.Eval(text) : edvTools.Parse(text, given);
                }
                else
                {
                    v.StoredValue = text;
                    v.ClassName = type;
                }
            }
            if (!string.IsNullOrEmpty(domClient))
                edvServer.BindScripts(domClient, domains);
        }

        public void SaveToVarsFile(string file, string pattern) => Save(file, GetVariables(pattern).Values);

        public void SaveToVarsFile(string file, VariableList list, VariableListOptions options) => Save(file, list);

        /// <summary>Runs the ONSAVING scripts of the variables, then writes them (one whose change is running as it was
        /// before that change, a Code value as its code, not as it reads); an object that is no JScript value (a queue, a
        /// list, a .NET function, which the host makes anew) is left out, as OpenVarsFile could not read it back.</summary>
        static void Save(string file, IEnumerable<IVariable> variables)
        {
            List<Variable> saved = variables.OfType<Variable>().ToList();
            edvServer.RunSaving(saved);
            var text = new StringBuilder();
            foreach (Variable v in saved.Where(v => v.WhereScript == null && v.Saved != null && !(v.Saved is Microsoft.JScript.ScriptFunction)
                && (v.ClassName != "Variable" || v.Saved is IConvertible || v.Saved is Microsoft.JScript.ScriptObject)))
            {
                string type = v.ClassName != "Variable" ? v.ClassName : v.GivenType != null && v.GivenType != EDVType.String ? v.GivenType.ToString()
                    : v.Saved is string ? null : v.ValueType == EDVType.Object ? "Object" : v.ValueType.ToString();
                object value = v.Saved is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    : v.GivenType == EDVType.Code ? v.Saved : v.Changing ? EDV.EDVServer.Variable.Serialized(v.Saved) : v.ValueSerialized;
                text.Append(v.Name).Append(type == null ? "" : ":" + type).Append('=').Append(Escape(value)).Append("\r\n");
            }
            File.WriteAllText(file, text.ToString());
        }

        static string Escape(object value) => JSConvert.ToString(value, true).Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t");

        static string Unescape(string text) => Regex.Replace(text, @"\\(.)", m => m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value);

        /// <summary>The client's right on each domain (".", ".Admin" …): the first read of a domain gives its right,
        /// granted to the local session, not to a web client until a script sets its All (USER.LOGIN.CHECK).</summary>
        internal class RightList : Dictionary<string, EDVRight>, IDictionary<string, EDVRight>
        {
            readonly bool granted;

            public RightList(bool granted) : base(StringComparer.OrdinalIgnoreCase) { this.granted = granted; }

            EDVRight IDictionary<string, EDVRight>.this[string key]
            {
                get
                {
                    if (!TryGetValue(key, out EDVRight right))
                        this[key] = right = new EDVRight { All = granted };
                    return right;
                }
                set { this[key] = value; }
            }
        }
    }

    /// <summary>The data of a script call: the JScript "arguments" object.</summary>
    public class EDVJSData
    {
        public object Arguments;
        public long edvDebugId;

        public EDVJSData(object args)
        {
            Arguments = args;
        }
    }

    /// <summary>There is no debugger in this host: a pause resumes at once.</summary>
    public static class EDVDebug
    {
        public static string Pause(long debugId, int line, object localValues, object thisObject) => null;
    }
}
