// Stand-in for the JScript .NET runtime (Microsoft.JScript.dll): script objects, arrays, RegExp and errors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.JScript
{
    // Base of every script object: a parent scope and expando members kept in insertion order.
    public abstract class ScriptObject
    {
        readonly ScriptObject parent;
        OrderedDictionary members;

        internal ScriptObject(ScriptObject parent)
        {
            this.parent = parent;
        }

        public ScriptObject GetParent()
        {
            return parent;
        }

        public object this[int index]
        {
            get { return GetMember(Convert.ToString(index)); }
            set { SetMember(Convert.ToString(index), value); }
        }

        public object this[double index]
        {
            get { return GetMember(Convert.ToString(index)); }
            set { SetMember(Convert.ToString(index), value); }
        }

        public object this[string name]
        {
            get { return GetMember(name); }
            set { SetMember(name, value); }
        }

        public object this[params object[] pars]
        {
            get { return GetMember(KeyOf(pars)); }
            set { SetMember(KeyOf(pars), value); }
        }

        static string KeyOf(object[] pars)
        {
            return pars == null || pars.Length == 0 ? "undefined" : Convert.ToString(pars[pars.Length - 1], true);
        }

        internal object GetMember(string name)
        {
            object value;
            return TryGetMember(name, out value) ? value : null;
        }

        internal virtual bool TryGetMember(string name, out object value)
        {
            value = null;
            if (members == null || !members.Contains(name))
                return false;
            value = members[name];
            return true;
        }

        internal virtual void SetMember(string name, object value)
        {
            if (members == null)
                members = new OrderedDictionary(StringComparer.Ordinal);
            members[name] = value;
        }

        internal virtual bool DeleteMember(string name)
        {
            if (members != null)
                members.Remove(name);
            return true;
        }

        // Runs a built-in method of this kind of object (push, test); false if there is none.
        internal virtual bool TryCallBuiltin(string name, object[] args, out object result)
        {
            result = null;
            return false;
        }

        internal virtual IEnumerable<string> MemberNames()
        {
            if (members != null)
                foreach (object key in members.Keys)
                    yield return (string)key;
        }
    }

    public class JSObject : ScriptObject, IEnumerable
    {
        public JSObject() : base(null)
        {
        }

        public void SetMemberValue2(string name, object value)
        {
            SetMember(name, value);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return MemberNames().GetEnumerator();
        }

        public override string ToString()
        {
            return "[object Object]";
        }
    }

    public class ArrayObject : JSObject
    {
        internal readonly List<object> items;

        internal ArrayObject(IEnumerable<object> items)
        {
            this.items = new List<object>(items);
        }

        public virtual object length
        {
            get { return items.Count; }
            // This stub truncates the new length to an int, so a value such as 2.5 gives 2, while
            // JScript throws a RangeError for any length that is not a whole number from 0 to
            // 2^32-1.
            set
            {
                int count = (int)Convert.ToNumber(value);
                if (count < items.Count)
                    items.RemoveRange(count, items.Count - count);
                while (items.Count < count)
                    items.Add(null);
            }
        }

        internal virtual object GetAt(int index)
        {
            return index < items.Count ? items[index] : null;
        }

        internal virtual void SetAt(int index, object value)
        {
            while (items.Count <= index)
                items.Add(null);
            items[index] = value;
        }

        internal virtual int Count => items.Count;

        internal static int IndexOf(string name)
        {
            int index;
            if (int.TryParse(name, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out index)
                && index.ToString(System.Globalization.CultureInfo.InvariantCulture) == name)
                return index;
            return -1;
        }

        internal override bool TryGetMember(string name, out object value)
        {
            int index = IndexOf(name);
            if (index >= 0)
            {
                value = GetAt(index);
                return index < Count;
            }
            if (name == "length")
            {
                value = length;
                return true;
            }
            if (base.TryGetMember(name, out value))
                return true;
            // Push and join are the only array methods in this stub, so reading any other one,
            // such as pop or slice, gives undefined, while JScript arrays also have pop, shift,
            // slice, sort, concat and the rest.
            if (name != "push" && name != "join")
                return false;
            value = new BuiltinMethod(name);
            return true;
        }

        internal override void SetMember(string name, object value)
        {
            int index = IndexOf(name);
            if (index >= 0)
                SetAt(index, value);
            else if (name == "length")
                length = value;
            else
                base.SetMember(name, value);
        }

        internal override bool TryCallBuiltin(string name, object[] args, out object result)
        {
            if (name == "push")
            {
                foreach (object arg in args)
                    SetAt(Count, arg);
                result = Count;
                return true;
            }
            if (name == "join")
            {
                result = Join(args.Length > 0 && !(args[0] == null || args[0] is Missing) ? Convert.ToString(args[0], true) : ",");
                return true;
            }
            return base.TryCallBuiltin(name, args, out result);
        }

        internal override IEnumerable<string> MemberNames()
        {
            for (int i = 0; i < Count; i++)
                yield return Convert.ToString(i);
            foreach (string name in base.MemberNames())
                yield return name;
        }

        string Join(string separator)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < Count; i++)
            {
                if (i > 0)
                    text.Append(separator);
                object item = GetAt(i);
                if (!Equality.JScriptEquals(item, null))
                    text.Append(Convert.ToString(item, true));
            }
            return text.ToString();
        }

        public override string ToString()
        {
            return Join(",");
        }
    }

    // A .NET array seen as a script array: same elements, fixed length.
    public class ArrayWrapper : ArrayObject
    {
        internal readonly Array array;

        internal ArrayWrapper(Array array) : base(new object[0])
        {
            this.array = array;
        }

        public override object length
        {
            get { return array.Length; }
            set { throw new NotSupportedException("The length of a .NET array cannot be changed."); }
        }

        internal override int Count => array.Length;

        internal override object GetAt(int index)
        {
            return index < array.Length ? array.GetValue(index) : null;
        }

        internal override void SetAt(int index, object value)
        {
            array.SetValue(Binding.CoerceTo(value, array.GetType().GetElementType()), index);
        }
    }

    // A built-in method read as a value (arr.push): called, it runs that method on the 'this' it is given.
    sealed class BuiltinMethod : ScriptFunction
    {
        readonly string name;

        internal BuiltinMethod(string name)
        {
            this.name = name;
        }

        internal override object Call(object[] args, object thisob)
        {
            object result;
            ScriptObject target = thisob as ScriptObject;
            if (target != null && target.TryCallBuiltin(name, args, out result))
                return result;
            throw new JScriptError("Function expected: " + name + " is not a method of " + Convert.ToString(thisob, true) + ".");
        }

        public override string ToString()
        {
            return "function " + name + "() { [native code] }";
        }
    }

    // A .NET method read as a value (cx.transaction): called, it runs that method of the object it was read from.
    sealed class MethodValue : ScriptFunction
    {
        readonly object obj;
        readonly string name;

        internal MethodValue(object obj, string name)
        {
            this.obj = obj;
            this.name = name;
        }

        internal override object Call(object[] args, object thisob)
        {
            return Binding.CallMember(obj, name, args, false, false);
        }

        public override string ToString()
        {
            return "function " + name + "() { [native code] }";
        }
    }

    public sealed class RegExpObject : JSObject
    {
        internal readonly Regex regex;
        internal readonly bool global;
        readonly string source;

        internal RegExpObject(string pattern, bool ignoreCase, bool global, bool multiline)
        {
            source = pattern;
            this.global = global;
            RegexOptions options = RegexOptions.ECMAScript;
            if (ignoreCase)
                options |= RegexOptions.IgnoreCase;
            if (multiline)
                options |= RegexOptions.Multiline;
            regex = new Regex(pattern, options);
        }

        internal override bool TryCallBuiltin(string name, object[] args, out object result)
        {
            // Test is the only RegExp method in this stub; exec and the lastIndex property are
            // absent. IsMatch always searches from the start of the text, so the global flag has
            // no effect here, while in JScript a global RegExp starts test at lastIndex and moves
            // it past each match.
            if (name == "test")
            {
                result = regex.IsMatch(Convert.ToString(args.Length > 0 ? args[0] : null, true));
                return true;
            }
            return base.TryCallBuiltin(name, args, out result);
        }

        /// <summary>
        /// The flags are left out here, so a RegExp made with "gi" prints as /abc/, while JScript
        /// prints the source followed by its flags, as in /abc/gi.
        /// </summary>
        public override string ToString()
        {
            return "/" + source + "/";
        }
    }

    // The value a script's catch clause receives: message, description and number as members.
    sealed class ErrorObject : JSObject
    {
        internal readonly Exception exception;

        internal ErrorObject(Exception exception)
        {
            this.exception = exception;
            SetMember("name", "Error");
            SetMember("message", exception.Message);
            SetMember("description", exception.Message);
            SetMember("number", (double)exception.HResult);
        }

        public override string ToString()
        {
            return exception.Message;
        }
    }

    public sealed class ObjectConstructor : ScriptFunction
    {
        internal ObjectConstructor()
        {
        }

        public JSObject ConstructObject()
        {
            return new JSObject();
        }

        internal override object Call(object[] args, object thisob)
        {
            // A primitive argument such as a string or number comes back unchanged in this stub,
            // while JScript's Object(value) wraps a primitive in an object of its type.
            return args.Length == 0 || Equality.JScriptEquals(args[0], null) ? new JSObject() : args[0];
        }
    }

    public sealed class RegExpConstructor : ScriptFunction
    {
        internal RegExpConstructor()
        {
        }

        public object Construct(string pattern, bool ignoreCase, bool global, bool multiline)
        {
            return new RegExpObject(pattern, ignoreCase, global, multiline);
        }

        internal override object Call(object[] args, object thisob)
        {
            string flags = args.Length > 1 ? Convert.ToString(args[1], true) : "";
            return Construct(Convert.ToString(args.Length > 0 ? args[0] : "", true), flags.Contains("i"), flags.Contains("g"), flags.Contains("m"));
        }
    }

    public class StringConstructor : ScriptFunction
    {
        internal StringConstructor()
        {
        }

        public string Invoke(object arg)
        {
            return Convert.ToString(arg, true);
        }

        internal override object Call(object[] args, object thisob)
        {
            return args.Length == 0 ? "" : Invoke(args[0]);
        }
    }

    public sealed class BooleanConstructor : ScriptFunction
    {
        internal BooleanConstructor()
        {
        }

        public bool Invoke(object arg)
        {
            return Convert.ToBoolean(arg, true);
        }

        internal override object Call(object[] args, object thisob)
        {
            return Invoke(args.Length == 0 ? null : args[0]);
        }
    }

    // There is no COM here: a class of an assembly built on this runtime that carries the ProgID (the script host's
    // stand-in for WScript.Shell) serves it; any other automation object fails as it does when the server is not registered.
    public sealed class ActiveXObjectConstructor : ScriptFunction
    {
        internal ActiveXObjectConstructor()
        {
        }

        public object CreateInstance(params object[] args)
        {
            string progId = args.Length > 0 ? Convert.ToString(args[0], true) : "";
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                if (Array.Exists(assembly.GetReferencedAssemblies(), r => r.Name == "Microsoft.JScript"))
                    foreach (Type type in assembly.GetExportedTypes())
                        if (string.Equals((Attribute.GetCustomAttribute(type, typeof(System.Runtime.InteropServices.ProgIdAttribute)) as System.Runtime.InteropServices.ProgIdAttribute)?.Value, progId, StringComparison.OrdinalIgnoreCase))
                            return Activator.CreateInstance(type);
            throw new System.Runtime.InteropServices.COMException("Automation server can't create object: " + progId, unchecked((int)0x800A01AD));
        }

        internal override object Call(object[] args, object thisob)
        {
            return CreateInstance(args);
        }
    }

    public class GlobalObject
    {
        static readonly StringConstructor stringConstructor = new StringConstructor();
        static readonly BooleanConstructor booleanConstructor = new BooleanConstructor();
        static readonly ActiveXObjectConstructor activeXConstructor = new ActiveXObjectConstructor();

        public static StringConstructor String => stringConstructor;

        public static BooleanConstructor Boolean => booleanConstructor;

        public static ActiveXObjectConstructor ActiveXObject => activeXConstructor;

        public static bool isNaN(object num)
        {
            return double.IsNaN(Convert.ToNumber(num));
        }

        // JScript escape(): letters, digits and @*_+-./ stay, other characters become %XX or %uXXXX.
        public static string escape(object @string)
        {
            string text = Convert.ToString(@string, true);
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c < 128 && (char.IsLetterOrDigit(c) || "@*_+-./".IndexOf(c) >= 0))
                    result.Append(c);
                else if (c < 256)
                    result.Append('%').Append(((int)c).ToString("X2"));
                else
                    result.Append("%u").Append(((int)c).ToString("X4"));
            }
            return result.ToString();
        }
    }

    public sealed class Globals
    {
        Globals()
        {
        }

        public static ArrayObject ConstructArrayLiteral(object[] args)
        {
            return new ArrayObject(args ?? new object[0]);
        }
    }

    public sealed class Missing
    {
        public static readonly Missing Value = new Missing();

        Missing()
        {
        }
    }

    public sealed class Empty
    {
        public static readonly Empty Value = new Empty();

        Empty()
        {
        }
    }
}
