// Stands in for the script host: the tree of named variables the scripts read and set.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVInterfaces
{
    public interface IVariable
    {
        object Value { get; set; }
        string Name { get; }
        object ValueSerialized { get; }
        string ShortName { get; }
        object Where(params object[] args);
        IVariable Parent { get; }
        IVariable this[string name, string[] path] { get; }
        IVariable this[string name] { get; }
        bool Changing { get; }
        string Domain { get; }
        EDVType ValueType { get; }
        string ClassName { get; }
        VariableList GetChildren();
    }

    public interface IClient
    {
    }
}

namespace EDV
{
    public enum EDVType { Object, String, Boolean, Integer, Double, DateTime, Code, Domain }

    public class EDVException : Exception
    {
        public EDVException(string message) : base(message) { }
    }

    public class VariableList : List<IVariable>
    {
        public VariableList(string root) { Root = root; }

        public string Root { get; }

        public IVariable this[string name]
        {
            get
            {
                foreach (IVariable v in this)
                    if (string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(v.ShortName, name, StringComparison.OrdinalIgnoreCase))
                        return v;
                return null;
            }
        }

        public void Each(Microsoft.JScript.ScriptFunction function)
        {
            foreach (IVariable v in ToArray())
                function.Invoke(v, v);
        }

        /// <summary>The same variables in the order of their names.</summary>
        public VariableList Sorted()
        {
            var list = new VariableList(Root);
            list.AddRange(this.OrderBy(v => v.Name, StringComparer.OrdinalIgnoreCase));
            return list;
        }
    }

    public class VariableListOptions
    {
        public VariableListOptions(string root) { Root = root; }

        public string Root { get; }
    }
}

namespace EDV.EDVServer
{
    /// <summary>A kind of host variable (VarDataTable, VarLog …), given by the variable's ClassName. It acts when
    /// the variable, a child or a grandchild of it is set (path "", "OPEN", "OPEN.START"), after the ONCHECKING
    /// of the variable set and before its ONCHANGING; it may answer reads and Where calls of them.</summary>
    public abstract class VarClass
    {
        /// <summary>The children the host gives a variable of the class, there from the start (v["X"] finds them).</summary>
        protected virtual string[] Members => new string[0];

        public virtual void Init(Variable v)
        {
            foreach (string member in Members)
                edvServer.Find(v.Name + "." + member, true);
        }

        public virtual void Act(Variable owner, string path, Variable set) { }

        public virtual bool Read(Variable owner, string path, Variable read, out object value)
        {
            value = null;
            return false;
        }

        public virtual bool Call(Variable owner, string path, Variable called, object[] args, out object result)
        {
            result = null;
            return false;
        }
    }

    /// <summary>A named variable. Names are case-insensitive; a name is made of dot-separated parts,
    /// e.g. .{VELDETEC}.SYSTEM.EDVAPPLI. Events of a variable are its sub-variables (X.ONCHANGING, X.WHERE).</summary>
    public partial class Variable : IVariable
    {
        readonly Dictionary<string, Variable> children = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        readonly List<Variable> order = new List<Variable>();
        readonly Variable parent;
        object value;
        EDVType? type;
        string className;
        bool computing;

        /// <summary>The script object bound to the variable (set by the script constructors).</summary>
        public object jscObject;
        /// <summary>The compiled script that computes the value (X.WHERE), or runs as event/listener.</summary>
        internal JSCVariable WhereScript, EventScript;
        internal Type ScriptType;

        internal Variable(Variable parent, string shortName)
        {
            this.parent = parent;
            ShortName = shortName;
            name = parent == null ? "" : parent.Name + "." + shortName;
        }

        string name;

        /// <summary>Names are case-insensitive: setting the name spells it anew; it cannot move the variable.</summary>
        public string Name
        {
            get { return name; }
            set { name = string.Equals(value, name, StringComparison.OrdinalIgnoreCase) ? value : throw new EDVException(name + " : a variable cannot be renamed to " + value); }
        }
        public string ShortName { get; }
        public string NameUpper => Name.ToUpperInvariant();
        public string Domain => edvTools.Domain(Name);
        public IVariable Parent => parent;
        /// <summary>The type given to the variable, else Code for a script and the type of the stored value.</summary>
        public EDVType ValueType
        {
            get
            {
                if (type != null) return type.Value;
                if (WhereScript != null || value is Microsoft.JScript.ScriptFunction) return EDVType.Code;
                return TypeOf(value);
            }
            set { type = value; }
        }

        internal static EDVType TypeOf(object value)
        {
            switch (value)
            {
                case bool _: return EDVType.Boolean;
                case string _: return EDVType.String;
                case DateTime _: return EDVType.DateTime;
                case int _: case long _: return EDVType.Integer;
                case double _: case float _: case decimal _: return EDVType.Double;
                default: return EDVType.Object;
            }
        }

        /// <summary>Text set to a variable of type Boolean, Integer, Double or DateTime (its given type, else the type
        /// of the value it holds) is converted to that type; empty text gives null on a DataTable's ROW child (an emptied
        /// field, stored as NULL), else the default of a given DateTime type (as the settings load it: an emptied date
        /// field), other empty text and text that does not parse stay as they are.</summary>
        internal object Typed(object set)
        {
            EDVType to = type ?? TypeOf(value);
            if (!(set is string text) || to < EDVType.Boolean || to > EDVType.DateTime)
                return set;
            if (text.Trim().Length == 0)
                return parent?.parent?.Class is VarDataTable && string.Equals(parent.ShortName, "ROW", StringComparison.OrdinalIgnoreCase) ? null
                    : type == EDVType.DateTime ? edvTools.DefaultTypeValue(to) : set;
            try { return edvTools.Parse(text, to); }
            catch (FormatException) { return set; }
            catch (OverflowException) { return set; }
        }
        public bool Changing { get; internal set; }
        public bool Scripting { get; internal set; }
        public bool ReadOnly { get; set; }
        public bool Asynchron { get; set; }
        /// <summary>The host class of the variable (VarDataTable, VarLog …; "Variable" for a plain one).
        /// Giving it one lets that class set the variable up.</summary>
        public string ClassName
        {
            get { return className ?? "Variable"; }
            set
            {
                className = value;
                Class = value != null && edvServer.Classes.TryGetValue(value, out VarClass found) ? found : null;
                Class?.Init(this);
            }
        }

        internal VarClass Class { get; private set; }
        public string SaveLocation { get; set; } = "";

        /// <summary>Reading runs the variable's WHERE script if it has one; setting runs its events.</summary>
        public object Value
        {
            get
            {
                return edvServer.Locked(() =>
                {
                    object read;
                    if (edvServer.Read(this, out read))
                        return read;
                    if (WhereScript == null || computing)
                        return value;
                    computing = true;
                    try { return edvServer.Run(this, null, new EDVJSData(null)); }
                    finally { computing = false; }
                });
            }
            set { edvServer.SetValue(this, value); }
        }

        internal object StoredValue { get => value; set => this.value = value; }

        /// <summary>The value it held before the change that is running (set while Changing).</summary>
        internal object Before;

        /// <summary>What a save writes: the value, or while its change runs, the value it had before that change.</summary>
        internal object Saved => Changing ? Before : value;

        internal EDVType? GivenType { get => type; set => type = value; }

        /// <summary>The value as text; setting text to a table variable (or XML text) sets a table read from it.</summary>
        public object ValueSerialized
        {
            get { return Serialized(Value); }
            set { Value = value is string text && (StoredValue is DataTable || text.TrimStart().StartsWith("<")) ? TableFrom(text) : value; }
        }

        /// <summary>A value as text: a table as tab-separated text, a script object as JSON, another as it is.</summary>
        internal static object Serialized(object v)
        {
            if (v is DataTable table)
                return edvTools.DataTableToString(table);
            return v is Microsoft.JScript.ScriptObject ? edvjs.json(v, false) : v;
        }

        /// <summary>A table from XML (as DataTable.WriteXml writes it, with or without its schema) or tab-separated text.</summary>
        static DataTable TableFrom(string text)
        {
            if (!text.TrimStart().StartsWith("<"))
                return edvTools.DataTableFromString(text);
            var set = new DataSet();
            set.ReadXml(new StringReader(text));
            DataTable table = set.Tables.Count > 0 ? set.Tables[0] : new DataTable();
            set.Tables.Remove(table);
            return table;
        }

        /// <summary>The source text of the variable's script; setting it (even to itself) binds the script anew.
        /// A variable without a script takes a host expression instead (Tasks.cs).</summary>
        public object Script
        {
            get { return ScriptType == null ? null : ScriptSource(ScriptType); }
            set
            {
                if (!SetHostScript(value as string))
                    edvServer.Rebind(this);
            }
        }

        internal static object ScriptSource(Type t) => t.GetField("_edvjsc_source")?.GetValue(null);

        /// <summary>The variable of that name relative to this one (see edvTools.GetNameFromRelative), the client's own
        /// copy first, as edvar gives it; null if nothing has created it.</summary>
        public IVariable this[string name] => edvServer.edvar(edvServer.Resolve(this, name), null, null);

        public IVariable this[string name, string[] path] => this[name];

        /// <summary>Runs the WHERE script with the arguments (a Client among them is the client, a Variable the sender, as
        /// the arguments' edvSender names it in a request; the first other one is the script's arguments); name/value
        /// pairs set those children first and are no arguments. Without a WHERE script, a function value is called with
        /// the arguments (but the client; a single object of named values gives the parameters of those names); no
        /// argument or name/value pairs set those children, then set the variable to true; else it gives the value.</summary>
        public object Where(params object[] args)
        {
            object called;
            if (edvServer.Call(this, args, out called))
                return called;
            object[] given = (args ?? new object[0]).Where(a => !(a is Client)).ToArray();
            bool pairs = given.Length >= 2 && given.Length % 2 == 0 && Enumerable.Range(0, given.Length / 2).All(i => given[2 * i] is string);
            if (WhereScript == null && StoredValue is Microsoft.JScript.ScriptFunction function)
                return edvServer.Locked(() => function.Invoke(this, Named(function, given)));
            // name/value pairs set those children, with or without a script (a report page's ROWS.Where("From", 0): J56)
            for (int i = 0; pairs && i + 1 < given.Length; i += 2)
                edvServer.Find(edvServer.Resolve(this, (string)given[i]), true).Value = given[i + 1];
            if (WhereScript == null && (args == null || args.Length == 0 || pairs))
            {
                Value = true;
                return Value;
            }
            if (pairs)
                args = args.Where(a => a is Client).ToArray();
            Client client = null;
            object data = null;
            Variable sender = null;
            foreach (object a in args ?? new object[0])
            {
                if (a is Client c) client = c;
                else if (a is Variable s && sender == null) sender = s;
                else if (data == null) data = a;
            }
            if (sender == null && Html.Option(data, "edvSender") is object named)
                sender = edvServer.Find(Microsoft.JScript.Convert.ToString(named, true), true);
            return edvServer.Run(this, client, new EDVJSData(data), sender);
        }

        /// <summary>A single object of named values (a form post, the start's NAME?k=v) whose names are parameters of
        /// the function gives those parameters; other arguments go as they are.</summary>
        static object[] Named(Microsoft.JScript.ScriptFunction function, object[] given)
        {
            if (given.Length != 1 || !(given[0] is Microsoft.JScript.JSObject named) || named is Microsoft.JScript.ArrayObject || named is Microsoft.JScript.ScriptFunction)
                return given;
            Match head = Regex.Match(function.ToString(), @"^\s*function\s*[\w$]*\s*\(([^)]*)\)");
            string[] formals = head.Groups[1].Value.Split(',').Select(f => f.Trim()).Where(f => f.Length > 0).ToArray();
            var names = ((System.Collections.IEnumerable)named).Cast<string>().ToList();
            return formals.Any(names.Contains) ? formals.Select(f => names.Contains(f) ? named[f] : null).ToArray() : given;
        }

        public VariableList GetChildren()
        {
            var list = new VariableList(Name);
            list.AddRange(order);
            return list;
        }

        public DataRowCollection Rows => (Value as DataTable)?.Rows;

        public DataRow[] Select(string filter, string sort) => (Value as DataTable)?.Select(filter, sort);

        public DataRow[] Select(string filter) => Select(filter, null);

        public static Variable FromModel(object source)
        {
            if (source is Variable v) return v;
            return source == null ? null : edvServer.Find(Microsoft.JScript.Convert.ToString(source, true), true);
        }

        internal Variable Child(string shortName, bool create)
        {
            if (children.TryGetValue(shortName, out Variable child) || !create)
                return child;
            child = new Variable(this, shortName);
            children[shortName] = child;
            order.Add(child);
            return child;
        }

        internal void RemoveChild(Variable child)
        {
            children.Remove(child.ShortName);
            order.Remove(child);
        }

        internal IEnumerable<Variable> Descendants()
        {
            foreach (Variable c in order.ToArray())
            {
                yield return c;
                foreach (Variable d in c.Descendants())
                    yield return d;
            }
        }

        public override string ToString() => Name;
    }
}
