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

        /// <summary>The value of JSON or object-literal text, in parentheses or not: objects and arrays (as the scripts
        /// build them), strings in double or single quotes, numbers, true, false, null, undefined; names may go
        /// unquoted. There is no JScript compiler in this host: other text throws.</summary>
        public static object Eval(string code)
        {
            var literal = new Literal(code ?? "");
            object value = literal.Value();
            if (!literal.Peek('\0'))
                throw literal.Fail();
            return value;
        }

        sealed class Literal
        {
            readonly string text;
            int at;

            internal Literal(string text) { this.text = text; }

            internal EDVException Fail() => new EDVException("edvjs.Eval: this host evaluates JSON and object-literal text only, not: "
                + (text.Length > 80 ? text.Substring(0, 80) + "…" : text));

            /// <summary>Whether the next character after blanks is c ('\0': the end of the text).</summary>
            internal bool Peek(char c)
            {
                while (at < text.Length && char.IsWhiteSpace(text[at]))
                    at++;
                return at < text.Length ? text[at] == c : c == '\0';
            }

            bool Next(char c)
            {
                if (!Peek(c) || c == '\0')
                    return false;
                at++;
                return true;
            }

            internal object Value()
            {
                if (Next('('))
                {
                    object inner = Value();
                    if (!Next(')'))
                        throw Fail();
                    return inner;
                }
                if (Next('{'))
                {
                    var o = new JSObject();
                    while (!Next('}'))
                    {
                        string name = Peek('"') || Peek('\'') ? Text() : Word();
                        if (name.Length == 0 || !Next(':'))
                            throw Fail();
                        o.SetMemberValue2(name, Value());
                        if (!Next(',') && !Peek('}'))
                            throw Fail();
                    }
                    return o;
                }
                if (Next('['))
                {
                    var items = new List<object>();
                    while (!Next(']'))
                    {
                        // An empty place in an array ([1,,2]), a hole in JScript, fails here.
                        items.Add(Value());
                        if (!Next(',') && !Peek(']'))
                            throw Fail();
                    }
                    return Globals.ConstructArrayLiteral(items.ToArray());
                }
                if (Peek('"') || Peek('\''))
                    return Text();
                // A hex number such as 0x1F, which JScript's eval reads, fails here: the 0 is
                // taken and the x is left over.
                var number = System.Text.RegularExpressions.Regex.Match(text.Substring(at), @"^[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?");
                if (number.Success)
                {
                    at += number.Length;
                    return double.Parse(number.Value, NumberStyles.Float, CultureInfo.InvariantCulture);
                }
                switch (Word())
                {
                    case "true": return true;
                    case "false": return false;
                    case "null": return DBNull.Value;
                    case "undefined": return null;
                    default: throw Fail();
                }
            }

            string Word()
            {
                int start = at;
                while (at < text.Length && (char.IsLetterOrDigit(text[at]) || text[at] == '_' || text[at] == '$'))
                    at++;
                return text.Substring(start, at - start);
            }

            string Text()
            {
                char quote = text[at++];
                var s = new StringBuilder();
                while (at < text.Length && text[at] != quote)
                {
                    char c = text[at++];
                    if (c != '\\' || at == text.Length)
                    {
                        s.Append(c);
                        continue;
                    }
                    c = text[at++];
                    switch (c)
                    {
                        case 'n': s.Append('\n'); break;
                        case 'r': s.Append('\r'); break;
                        case 't': s.Append('\t'); break;
                        case 'b': s.Append('\b'); break;
                        case 'f': s.Append('\f'); break;
                        case 'u':
                            if (at + 4 > text.Length)
                                throw Fail();
                            s.Append((char)int.Parse(text.Substring(at, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                            at += 4;
                            break;
                        // Other escapes keep the letter, so "\x41" gives "x41", where JScript
                        // reads a character code.
                        default: s.Append(c); break;
                    }
                }
                if (at++ >= text.Length)
                    throw Fail();
                return s.ToString();
            }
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
