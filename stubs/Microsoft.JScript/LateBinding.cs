// Stand-in for the JScript .NET runtime (Microsoft.JScript.dll): late-bound member access, calls and indexing
// on script objects and on .NET objects (by reflection, with JScript argument conversion).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript
{
    public sealed class LateBinding
    {
        public object obj;
        readonly string name;

        public LateBinding(string name) : this(name, null)
        {
        }

        public LateBinding(string name, object obj)
        {
            this.name = name;
            this.obj = obj;
        }

        public object GetNonMissingValue()
        {
            object value = Binding.GetMember(obj, name);
            return value is Missing ? null : value;
        }

        public void SetValue(object value)
        {
            Binding.SetMember(obj, name, value);
        }

        public object Call(object[] arguments, bool construct, bool brackets, VsaEngine engine)
        {
            return Binding.CallMember(obj, name, arguments ?? new object[0], construct, brackets);
        }

        public static object CallValue(object thisob, object val, object[] arguments, bool construct, bool brackets, VsaEngine engine)
        {
            arguments = arguments ?? new object[0];
            if (brackets)
                return Binding.GetIndexed(val, arguments);
            return Binding.CallFunction(thisob, val, arguments, construct);
        }

        public static void SetIndexedPropertyValueStatic(object obj, object[] arguments, object value)
        {
            Binding.SetIndexed(obj, arguments ?? new object[0], value);
        }

        public bool Delete()
        {
            return DeleteMember(obj, name);
        }

        public static bool DeleteMember(object obj, string name)
        {
            ScriptObject scriptObject = obj as ScriptObject;
            return scriptObject != null && scriptObject.DeleteMember(name);
        }
    }

    static class Binding
    {
        const BindingFlags Lookup = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        static void RequireObject(object obj, string name)
        {
            if (Convert.IsUndefined(obj) || obj is DBNull)
                throw new JScriptError("'" + name + "' is read from a value that is null or undefined.");
        }

        static readonly ConcurrentDictionary<(Type, string, MemberTypes), MemberInfo[]> memberCache =
            new ConcurrentDictionary<(Type, string, MemberTypes), MemberInfo[]>();
        static readonly ConcurrentDictionary<Type, PropertyInfo[]> indexerCache = new ConcurrentDictionary<Type, PropertyInfo[]>();

        // Public members of the runtime type (then of its interfaces, for explicit implementations):
        // exact name first, then ignoring case.
        static MemberInfo[] Members(Type type, string name, MemberTypes kinds)
        {
            return memberCache.GetOrAdd((type, name, kinds), key =>
            {
                foreach (BindingFlags caseFlag in new[] { BindingFlags.Default, BindingFlags.IgnoreCase })
                {
                    MemberInfo[] found = type.GetMember(name, kinds, Lookup | caseFlag);
                    if (found.Length == 0)
                        found = type.GetInterfaces().SelectMany(i => i.GetMember(name, kinds, Lookup | caseFlag)).ToArray();
                    if (found.Length > 0)
                        return found.OrderByDescending(m => Depth(m.DeclaringType)).ToArray();
                }
                return new MemberInfo[0];
            });
        }

        static int Depth(Type type)
        {
            int depth = 0;
            for (; type != null; type = type.BaseType)
                depth++;
            return depth;
        }

        // A plain (non-indexed) property or field; members of this runtime's own script classes are not exposed.
        static MemberInfo Property(object obj, string name)
        {
            return Members(obj.GetType(), name, MemberTypes.Property | MemberTypes.Field)
                .FirstOrDefault(m => (!(obj is ScriptObject) || m.DeclaringType.Assembly != typeof(Binding).Assembly)
                    && !(m is PropertyInfo && ((PropertyInfo)m).GetIndexParameters().Length > 0));
        }

        internal static object GetMember(object obj, string name)
        {
            RequireObject(obj, name);
            object value;
            ScriptObject scriptObject = obj as ScriptObject;
            if (scriptObject != null && scriptObject.TryGetMember(name, out value))
                return value;
            if (obj is ArrayWrapper)
                obj = ((ArrayWrapper)obj).array;
            string text = obj as string;
            int index = ArrayObject.IndexOf(name);
            if (text != null && name == "length")
                return text.Length;
            if (text != null && index >= 0)
                return index < text.Length ? text[index].ToString() : null;
            Array array = obj as Array;
            if (array != null && name == "length")
                return array.Length;
            if (array != null && index >= 0)
                return index < array.Length ? array.GetValue(index) : null;
            MemberInfo member = Property(obj, name);
            PropertyInfo property = member as PropertyInfo;
            if (property != null)
                return Invoke(property.GetGetMethod(), obj, new object[0]);
            FieldInfo field = member as FieldInfo;
            if (field != null)
                return field.GetValue(obj);
            return !(obj is ScriptObject) && Members(obj.GetType(), name, MemberTypes.Method).Length > 0 ? new MethodValue(obj, name) : null;
        }

        internal static void SetMember(object obj, string name, object value)
        {
            RequireObject(obj, name);
            MemberInfo member = Property(obj, name);
            PropertyInfo property = member as PropertyInfo;
            FieldInfo field = member as FieldInfo;
            if (property != null && property.CanWrite)
                Invoke(property.GetSetMethod(), obj, new[] { CoerceTo(value, property.PropertyType) });
            else if (field != null)
                field.SetValue(obj, CoerceTo(value, field.FieldType));
            else if (obj is ScriptObject)
                ((ScriptObject)obj).SetMember(name, value);
            else
                throw new MissingMemberException("Object doesn't support the property '" + name + "' (" + obj.GetType().FullName + ").");
        }

        internal static object CallMember(object obj, string name, object[] args, bool construct, bool brackets)
        {
            RequireObject(obj, name);
            if (brackets)
            {
                PropertyInfo[] indexed = Members(obj.GetType(), name, MemberTypes.Property).Cast<PropertyInfo>()
                    .Where(p => p.GetIndexParameters().Length > 0 && p.CanRead).ToArray();
                if (indexed.Length > 0)
                    return InvokeBest(indexed.Select(p => (MethodBase)p.GetGetMethod()), obj, args, name);
                // A method read as a value is a function, which has no member of that name: undefined.
                if (!(obj is ScriptObject) && Property(obj, name) == null && Members(obj.GetType(), name, MemberTypes.Method).Length > 0)
                    return null;
                return GetIndexed(GetMember(obj, name), args);
            }
            if (construct)
                return CallFunction(obj, GetMember(obj, name), args, true);
            object value;
            ScriptObject scriptObject = obj as ScriptObject;
            if (scriptObject != null)
            {
                if (scriptObject.TryGetMember(name, out value))
                    return CallFunction(obj, value, args, false);
                if (scriptObject.TryCallBuiltin(name, args, out value))
                    return value;
                if (obj is ArrayWrapper)
                    obj = ((ArrayWrapper)obj).array;
            }
            string text = obj as string;
            if (text != null && StringMethod(text, name, args, out value))
                return value;
            MethodBase[] methods = Members(obj.GetType(), name, MemberTypes.Method).Cast<MethodBase>().ToArray();
            if (methods.Length > 0)
                return InvokeBest(methods, obj, args, name);
            if (Property(obj, name) != null)
                return CallFunction(obj, GetMember(obj, name), args, false);
            throw new MissingMethodException("Object doesn't support the method '" + name + "' (" + obj.GetType().FullName + ").");
        }

        internal static object CallFunction(object thisob, object function, object[] args, bool construct)
        {
            ScriptFunction scriptFunction = function as ScriptFunction;
            Type type = function as Type;
            if (construct && type != null)
                return InvokeBest(type.GetConstructors(), null, args, type.FullName);
            if (construct && (scriptFunction is FunctionObject || scriptFunction is Closure))
            {
                JSObject created = new JSObject();
                object result = scriptFunction.Call(args, created);
                return result is ScriptObject ? result : created;
            }
            if (scriptFunction != null)
                return scriptFunction.Call(args, thisob);
            Delegate callback = function as Delegate;
            if (callback != null)
                return InvokeBest(new[] { callback.Method }, callback.Target, args, callback.Method.Name);
            // An object with a default member (a DataRow's indexer) is called through it.
            MemberInfo[] defaults = function == null || function is ScriptObject ? new MemberInfo[0] : function.GetType().GetDefaultMembers();
            if (defaults.Length > 0)
                return InvokeBest(defaults.Select(m => m is PropertyInfo ? ((PropertyInfo)m).GetGetMethod() : m as MethodBase), function, args, "default member");
            throw new JScriptError("Function expected: " + Convert.ToString(function, true) + " is not a function.");
        }

        internal static object GetIndexed(object obj, object[] args)
        {
            RequireObject(obj, "[]");
            object key = args.Length > 0 ? args[0] : null;
            ScriptObject scriptObject = obj as ScriptObject;
            if (scriptObject != null)
                return scriptObject.GetMember(Convert.ToString(key, true));
            string text = obj as string;
            if (text != null)
            {
                int index = ArrayObject.IndexOf(Convert.ToString(key, true));
                return index >= 0 && index < text.Length ? text[index].ToString() : null;
            }
            Array array = obj as Array;
            if (array != null)
                return array.GetValue(args.Select(Convert.ToInt32).ToArray());
            PropertyInfo[] indexers = Indexers(obj.GetType(), p => p.CanRead);
            if (indexers.Length == 0)
                return GetMember(obj, Convert.ToString(key, true));
            return InvokeBest(indexers.Select(p => (MethodBase)p.GetGetMethod()), obj, args, "[]");
        }

        internal static void SetIndexed(object obj, object[] args, object value)
        {
            RequireObject(obj, "[]");
            object key = args.Length > 0 ? args[0] : null;
            ScriptObject scriptObject = obj as ScriptObject;
            Array array = obj as Array;
            if (scriptObject != null)
                scriptObject.SetMember(Convert.ToString(key, true), value);
            else if (array != null)
                array.SetValue(CoerceTo(value, array.GetType().GetElementType()), args.Select(Convert.ToInt32).ToArray());
            else
            {
                PropertyInfo[] indexers = Indexers(obj.GetType(), p => p.CanWrite);
                if (indexers.Length == 0)
                {
                    SetMember(obj, Convert.ToString(key, true), value);
                    return;
                }
                PropertyInfo best = Best(indexers, p => p.GetIndexParameters(), args);
                if (best == null)
                    throw new MissingMemberException("No indexer of " + obj.GetType().FullName + " takes these arguments.");
                object[] actual = Coerce(best.GetIndexParameters(), args).Concat(new[] { CoerceTo(value, best.PropertyType) }).ToArray();
                Invoke(best.GetSetMethod(), obj, actual);
            }
        }

        static PropertyInfo[] Indexers(Type type, Func<PropertyInfo, bool> usable)
        {
            return indexerCache.GetOrAdd(type, key =>
            {
                PropertyInfo[] found = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.GetIndexParameters().Length > 0).ToArray();
                return found.Length > 0 ? found : type.GetInterfaces().SelectMany(i => i.GetProperties())
                    .Where(p => p.GetIndexParameters().Length > 0).ToArray();
            }).Where(usable).ToArray();
        }

        // The JScript String.prototype methods the scripts call on .NET strings.
        static bool StringMethod(string text, string name, object[] args, out object result)
        {
            object a0 = args.Length > 0 ? args[0] : null, a1 = args.Length > 1 ? args[1] : null;
            RegExpObject regExp = a0 as RegExpObject;
            switch (name)
            {
                case "toUpperCase":
                    result = text.ToUpperInvariant();
                    return true;
                case "toLowerCase":
                    result = text.ToLowerInvariant();
                    return true;
                case "toString":
                    result = text;
                    return true;
                case "indexOf":
                    result = text.IndexOf(Convert.ToString(a0, true), Math.Min(text.Length, Math.Max(0, Convert.ToInt32(a1))), StringComparison.Ordinal);
                    return true;
                case "lastIndexOf":
                    // Any second argument is ignored, so the search always covers the whole
                    // string. JScript's lastIndexOf takes an optional start position and searches
                    // backward from there.
                    result = text.LastIndexOf(Convert.ToString(a0, true), StringComparison.Ordinal);
                    return true;
                case "charAt":
                    int at = Convert.ToInt32(a0);
                    result = at >= 0 && at < text.Length ? text[at].ToString() : "";
                    return true;
                case "substring":
                    int start = Clamp(a0, text.Length), end = Convert.IsUndefined(a1) ? text.Length : Clamp(a1, text.Length);
                    result = text.Substring(Math.Min(start, end), Math.Abs(end - start));
                    return true;
                case "substr":
                    int from = Convert.ToInt32(a0);
                    from = from < 0 ? Math.Max(0, text.Length + from) : Math.Min(from, text.Length);
                    int count = Convert.IsUndefined(a1) ? text.Length - from : Math.Max(0, Math.Min(Convert.ToInt32(a1), text.Length - from));
                    result = text.Substring(from, count);
                    return true;
                case "split":
                    IEnumerable<string> parts;
                    if (Convert.IsUndefined(a0))
                        parts = new[] { text };
                    else if (regExp != null)
                        parts = regExp.regex.Split(text);
                    else if (Convert.ToString(a0, true).Length == 0)
                        parts = text.Select(c => c.ToString());
                    else
                        parts = text.Split(new[] { Convert.ToString(a0, true) }, StringSplitOptions.None);
                    if (!Convert.IsUndefined(a1))
                        parts = parts.Take(Convert.ToInt32(a1));
                    result = new ArrayObject(parts.Cast<object>());
                    return true;
                case "replace":
                    string replacement = Convert.ToString(a1, true);
                    if (regExp != null)
                        result = regExp.global ? regExp.regex.Replace(text, replacement) : regExp.regex.Replace(text, replacement, 1);
                    else
                    {
                        string search = Convert.ToString(a0, true);
                        int found = text.IndexOf(search, StringComparison.Ordinal);
                        result = found < 0 ? text : text.Substring(0, found) + replacement + text.Substring(found + search.Length);
                    }
                    return true;
            }
            // Only the names in the switch above act as JScript string methods. Other names, such
            // as slice or charCodeAt, fall through to .NET String members of that name; finding
            // none, CallMember throws MissingMethodException. JScript supports those methods on
            // string values.
            result = null;
            return false;
        }

        static int Clamp(object value, int length)
        {
            double d = Convert.ToNumber(value);
            return double.IsNaN(d) ? 0 : (int)Math.Max(0, Math.Min(length, d));
        }

        static object InvokeBest(IEnumerable<MethodBase> methods, object target, object[] args, string name)
        {
            MethodBase best = Best(methods.Where(m => m != null), m => m.GetParameters(), args);
            if (best == null)
                throw new MissingMethodException("No overload of '" + name + "' takes these " + args.Length + " arguments.");
            return Invoke(best, target, Coerce(best.GetParameters(), args));
        }

        // The candidate whose parameters take the arguments with the cheapest conversions.
        static T Best<T>(IEnumerable<T> candidates, Func<T, ParameterInfo[]> parametersOf, object[] args) where T : class
        {
            T best = null;
            int bestCost = int.MaxValue;
            foreach (T candidate in candidates)
            {
                int cost = Cost(parametersOf(candidate), args);
                if (cost >= 0 && cost < bestCost)
                {
                    best = candidate;
                    bestCost = cost;
                }
            }
            return best;
        }

        static bool IsParams(ParameterInfo[] parameters, object[] args)
        {
            return parameters.Length > 0 && parameters[parameters.Length - 1].IsDefined(typeof(ParamArrayAttribute), false)
                && !(args.Length == parameters.Length && (args[args.Length - 1] == null || args[args.Length - 1] is Array));
        }

        static int Cost(ParameterInfo[] parameters, object[] args)
        {
            bool expand = IsParams(parameters, args);
            int fixedCount = expand ? parameters.Length - 1 : parameters.Length;
            if (args.Length > fixedCount && !expand)
                return -1;
            int total = expand ? 1 : 0;
            for (int i = 0; i < fixedCount; i++)
            {
                int cost = i < args.Length ? Cost(args[i], parameters[i].ParameterType) : 10;
                if (cost < 0)
                    return -1;
                total += cost;
            }
            Type element = expand ? parameters[fixedCount].ParameterType.GetElementType() : null;
            for (int i = fixedCount; expand && i < args.Length; i++)
            {
                int cost = Cost(args[i], element);
                if (cost < 0)
                    return -1;
                total += cost;
            }
            return total;
        }

        static int Cost(object arg, Type type)
        {
            if (type.IsByRef)
                type = type.GetElementType();
            if (arg is Missing || arg is Empty)
                arg = null;
            if (arg == null || arg is DBNull && type != typeof(DBNull))
                return type == typeof(object) ? 1 : !type.IsValueType || Nullable.GetUnderlyingType(type) != null ? 2 : 5;
            if (arg.GetType() == type)
                return 0;
            if (type.IsInstanceOfType(arg))
                return type == typeof(object) ? 3 : 1;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (arg is ArrayObject && type.IsArray)
                return 3;
            if (type == typeof(Type) && TypeObject(arg) != null)
                return 1;
            if (type == typeof(string))
                return 4;
            if (type == typeof(bool))
                return 4;
            if (IsNumericType(type))
                return Convert.IsNumeric(arg) ? 2 : arg is bool || arg is string || arg is char ? 5 : -1;
            if (type.IsEnum)
                return Convert.IsNumeric(arg) || arg is string ? 4 : -1;
            if (type == typeof(char))
                return arg is string && ((string)arg).Length == 1 ? 3 : -1;
            if (type == typeof(DateTime))
                return arg is string || Convert.IsNumeric(arg) ? 5 : -1;
            return -1;
        }

        static bool IsNumericType(Type type)
        {
            TypeCode code = Type.GetTypeCode(type);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal && !type.IsEnum;
        }

        static object[] Coerce(ParameterInfo[] parameters, object[] args)
        {
            bool expand = IsParams(parameters, args);
            int fixedCount = expand ? parameters.Length - 1 : parameters.Length;
            object[] actual = new object[parameters.Length];
            for (int i = 0; i < fixedCount; i++)
            {
                if (i < args.Length)
                    actual[i] = CoerceTo(args[i], parameters[i].ParameterType);
                else
                    actual[i] = parameters[i].HasDefaultValue ? parameters[i].DefaultValue : CoerceTo(null, parameters[i].ParameterType);
            }
            if (expand)
            {
                Type element = parameters[fixedCount].ParameterType.GetElementType();
                Array rest = Array.CreateInstance(element, Math.Max(0, args.Length - fixedCount));
                for (int i = fixedCount; i < args.Length; i++)
                    rest.SetValue(CoerceTo(args[i], element), i - fixedCount);
                actual[fixedCount] = rest;
            }
            return actual;
        }

        // JScript conversion of an argument to a .NET parameter type; undefined becomes null or the default value.
        internal static object CoerceTo(object value, Type type)
        {
            if (type.IsByRef)
                type = type.GetElementType();
            if (value is Missing || value is Empty)
                value = null;
            if (type == typeof(object))
                return value;
            ArrayWrapper wrapper = value as ArrayWrapper;
            if (wrapper != null && !type.IsInstanceOfType(value))
                value = wrapper.array;
            if (value == null || value is DBNull && type != typeof(DBNull))
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string))
                return Convert.ToString(value, true);
            if (target == typeof(bool))
                return Convert.ToBoolean(value, true);
            if (target.IsEnum)
                return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, (long)Convert.ToNumber(value));
            if (target == typeof(char))
                return value is string && ((string)value).Length > 0 ? ((string)value)[0] : (char)Convert.ToInt32(value);
            if (target == typeof(DateTime))
                return Convert.Coerce2(value, TypeCode.DateTime, true);
            if (target == typeof(int))
                return Convert.ToInt32(value);
            if (IsNumericType(target))
            {
                double d = Convert.ToNumber(value);
                if (double.IsNaN(d))
                    d = 0;
                if (target != typeof(double) && target != typeof(float) && target != typeof(decimal))
                    d = Math.Truncate(d);
                return System.Convert.ChangeType(d, target, CultureInfo.InvariantCulture);
            }
            if (target.IsArray && value is ArrayObject)
                return Convert.ToNativeArray(value, target.GetElementType().TypeHandle);
            if (target == typeof(Type) && TypeObject(value) != null)
                return TypeObject(value);
            return value;
        }

        // The .NET type that a JScript type object (String, Boolean) stands for; null for other values.
        static Type TypeObject(object value)
        {
            return value is StringConstructor ? typeof(string) : value is BooleanConstructor ? typeof(bool) : null;
        }

        // Calls a method, constructor or accessor; the callee's own exception is rethrown unwrapped.
        internal static object Invoke(MethodBase method, object target, object[] args)
        {
            try
            {
                ConstructorInfo constructor = method as ConstructorInfo;
                return constructor != null ? constructor.Invoke(args) : method.Invoke(method.IsStatic ? null : target, args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
