// Stands in for the script host: the base classes of the compiled scripts and the scripts' JScript helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC
{
    /// <summary>Base of every compiled script class: the host calls Where (value scripts) or
    /// ValueFromScript (event scripts); a class that overrides neither does nothing.</summary>
    public class JSCVariable : INeedEngine
    {
        VsaEngine engine;

        /// <summary>The variable the script serves (set by the script constructors).</summary>
        public Variable me;

        public JSCVariable() { }

        public JSCVariable(Variable v, Client client)
        {
            me = v;
        }

        public virtual object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) => null;

        public virtual object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) => null;

        public VsaEngine GetEngine() => engine ?? (engine = VsaEngine.CreateEngineWithType(GetType().TypeHandle));

        public void SetEngine(VsaEngine value) => engine = value;

        /// <summary>The scripts' global "edv" object.</summary>
        public static object edv
        {
            get { return edvjs.edv; }
            set { edvjs.edv = value; }
        }

        public static string edvInfo
        {
            get { return edvServer.Info; }
            set { edvServer.Info = value; }
        }

        public static string edvError
        {
            get { return edvServer.Error; }
            set { edvServer.Error = value; }
        }

        public static string newline = "\r\n";

        public static bool edvarExists(string name) => edvServer.Find(name, false) != null;
    }

    /// <summary>Base of the script assembly's entry class.</summary>
    public class JSCAssembly : INeedEngine
    {
        VsaEngine engine;
        public object version, time, uid;

        public JSCAssembly(VariableList vars, Client client) { }

        public VsaEngine GetEngine() => engine ?? (engine = VsaEngine.CreateEngineWithType(GetType().TypeHandle));

        public void SetEngine(VsaEngine value) => engine = value;
    }
}

namespace EDV.EDVServer
{
    /// <summary>The scripts' global "edv" object: an expando the scripts fill (edv.Veldetec …).</summary>
    public partial class Project : JSObject
    {
    }

    public static partial class edvjs
    {
        public static object edv = new Project();

        /// <summary>The value of a JScript literal (JSON, or an object literal with bare or single-quoted names, in
        /// parentheses or not); there is no JScript compiler in this host for other code.</summary>
        public static object Eval(string code)
        {
            int at = 0;
            code = code ?? "";
            object value = Literal(code, ref at);
            if (Skip(code, ref at) < code.Length)
                throw new NotSupportedException("edvjs.Eval: this host reads only literal values, not " + code);
            return value;
        }

        static int Skip(string s, ref int at)
        {
            while (at < s.Length && char.IsWhiteSpace(s[at])) at++;
            return at;
        }

        static object Literal(string s, ref int at)
        {
            char c = Skip(s, ref at) < s.Length ? s[at] : ' ';
            if (c == '(' || c == '{' || c == '[')
            {
                at++;
                var items = new List<object>();
                var o = new JSObject();
                while (Skip(s, ref at) < s.Length && s[at] != (c == '(' ? ')' : c == '{' ? '}' : ']'))
                {
                    if (c == '(')
                        return Close(s, ref at, Literal(s, ref at), ')');
                    if (c == '[')
                        items.Add(Literal(s, ref at));
                    else
                    {
                        object name = s[at] == '"' || s[at] == '\'' ? Literal(s, ref at) : Word(s, ref at);
                        if (Skip(s, ref at) >= s.Length || s[at++] != ':')
                            throw new NotSupportedException("edvjs.Eval: ':' expected in " + s);
                        o.SetMemberValue2(JSConvert.ToString(name, true), Literal(s, ref at));
                    }
                    if (Skip(s, ref at) < s.Length && s[at] == ',') at++;
                }
                at++;
                return c == '[' ? Globals.ConstructArrayLiteral(items.ToArray()) : (object)o;
            }
            if (c == '"' || c == '\'')
            {
                var text = new StringBuilder();
                for (at++; at < s.Length && s[at] != c; at++)
                    if (s[at] != '\\') text.Append(s[at]);
                    else if ("bfnrt".IndexOf(s[++at]) >= 0) text.Append("\b\f\n\r\t"["bfnrt".IndexOf(s[at])]);
                    else if (s[at] == 'u') { text.Append((char)System.Convert.ToInt32(s.Substring(at + 1, 4), 16)); at += 4; }
                    else text.Append(s[at]);
                at++;
                return text.ToString();
            }
            string word = Word(s, ref at);
            if (word == "true" || word == "false") return word == "true";
            if (word == "null") return null;
            if (double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out double n)) return n;
            throw new NotSupportedException("edvjs.Eval: this host reads only literal values, not " + s);
        }

        static string Word(string s, ref int at)
        {
            int start = at;
            while (at < s.Length && (char.IsLetterOrDigit(s[at]) || "+-._$".IndexOf(s[at]) >= 0)) at++;
            return s.Substring(start, at - start);
        }

        static object Close(string s, ref int at, object value, char close)
        {
            if (Skip(s, ref at) >= s.Length || s[at++] != close)
                throw new NotSupportedException("edvjs.Eval: '" + close + "' expected in " + s);
            return value;
        }

        /// <summary>Merges the members of every following object into the first one (as jQuery's extend) and returns it.</summary>
        public static object Extend(object[] objects)
        {
            JSObject target = null;
            foreach (object o in objects)
            {
                if (!(o is JSObject source))
                    continue;
                if (target == null)
                {
                    target = source;
                    continue;
                }
                foreach (string key in Keys(source))
                    target.SetMemberValue2(key, source[key]);
            }
            return target ?? new JSObject();
        }

        static IEnumerable<string> Keys(object o)
        {
            IEnumerator e = ForIn.JScriptGetEnumerator(o);
            while (e.MoveNext())
                yield return JSConvert.ToString(e.Current, true);
        }

        /// <summary>The JSON text of a JScript or .NET value.</summary>
        public static string json(object value, bool pretty)
        {
            var text = new StringBuilder();
            Write(text, value, pretty ? "\n" : null, 0);
            return text.ToString();
        }

        public static string json(object value) => json(value, false);

        static void Write(StringBuilder text, object value, string newline, int depth)
        {
            if (depth > 32)
                throw new EDVException("edvjs.json: value nested too deeply");
            string indent = newline == null ? "" : newline + new string('\t', depth + 1);
            string close = newline == null ? "" : newline + new string('\t', depth);
            switch (value)
            {
                case null:
                case DBNull _:
                case Missing _:
                case Empty _:
                case ScriptFunction _:
                    text.Append("null");
                    return;
                case bool b:
                    text.Append(b ? "true" : "false");
                    return;
                case string s:
                    Quote(text, s);
                    return;
                case DateTime d:
                    Quote(text, d.ToString("s", CultureInfo.InvariantCulture));
                    return;
                case IConvertible c when c.GetTypeCode() >= TypeCode.SByte && c.GetTypeCode() <= TypeCode.Decimal:
                    double n = c.ToDouble(CultureInfo.InvariantCulture);
                    text.Append(double.IsNaN(n) || double.IsInfinity(n) ? "null" : JSConvert.ToString(value, true));
                    return;
                case ArrayObject array:
                    int length = (int)JSConvert.ToNumber(array.length);
                    WriteList(text, Enumerable.Range(0, length).Select(i => array[i]), newline, depth, indent, close);
                    return;
                case JSObject o:
                    WriteMembers(text, Keys(o).Select(k => new KeyValuePair<string, object>(k, o[k])), newline, depth, indent, close);
                    return;
                case DataTable table:
                    WriteList(text, table.Rows.Cast<DataRow>(), newline, depth, indent, close);
                    return;
                case DataRow row:
                    WriteMembers(text, row.Table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, object>(c.ColumnName, row[c])), newline, depth, indent, close);
                    return;
                case IDictionary dictionary:
                    WriteMembers(text, dictionary.Keys.Cast<object>().Select(k => new KeyValuePair<string, object>(JSConvert.ToString(k, true), dictionary[k])), newline, depth, indent, close);
                    return;
                case IEnumerable list:
                    WriteList(text, list.Cast<object>(), newline, depth, indent, close);
                    return;
                default:
                    Quote(text, JSConvert.ToString(value, true));
                    return;
            }
        }

        static void WriteList(StringBuilder text, IEnumerable<object> items, string newline, int depth, string indent, string close)
        {
            text.Append('[');
            bool first = true;
            foreach (object item in items)
            {
                text.Append(first ? "" : ",").Append(indent);
                Write(text, item, newline, depth + 1);
                first = false;
            }
            text.Append(first ? "" : close).Append(']');
        }

        static void WriteMembers(StringBuilder text, IEnumerable<KeyValuePair<string, object>> members, string newline, int depth, string indent, string close)
        {
            text.Append('{');
            bool first = true;
            foreach (var member in members)
            {
                if (member.Value is ScriptFunction || member.Value is Missing)
                    continue;
                text.Append(first ? "" : ",").Append(indent);
                Quote(text, member.Key);
                text.Append(newline == null ? ":" : ": ");
                Write(text, member.Value, newline, depth + 1);
                first = false;
            }
            text.Append(first ? "" : close).Append('}');
        }

        static void Quote(StringBuilder text, string s)
        {
            text.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': text.Append("\\\""); break;
                    case '\\': text.Append("\\\\"); break;
                    case '\n': text.Append("\\n"); break;
                    case '\r': text.Append("\\r"); break;
                    case '\t': text.Append("\\t"); break;
                    default:
                        if (c < ' ') text.Append("\\u").Append(((int)c).ToString("x4"));
                        else text.Append(c);
                        break;
                }
            }
            text.Append('"');
        }
    }
}
