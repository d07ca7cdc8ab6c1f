// Stand-in for the JScript .NET runtime (Microsoft.JScript.dll): JScript value conversions.
// JScript null is DBNull.Value; undefined is a CLR null, Missing.Value or Empty.Value.
using System;
using System.Globalization;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript
{
    public sealed class Convert
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        Convert()
        {
        }

        internal static bool IsUndefined(object value)
        {
            return value == null || value is Missing || value is Empty;
        }

        internal static bool IsNumeric(object value)
        {
            TypeCode code = System.Convert.GetTypeCode(value);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal && !(value is Enum);
        }

        public static bool ToBoolean(double d)
        {
            return !double.IsNaN(d) && d != 0;
        }

        public static bool ToBoolean(object value)
        {
            return ToBoolean(value, true);
        }

        public static bool ToBoolean(object value, bool explicitConversion)
        {
            if (IsUndefined(value) || value is DBNull)
                return false;
            if (value is bool)
                return (bool)value;
            string text = value as string;
            if (text != null)
                return text.Length > 0;
            if (IsNumeric(value) || value is Enum)
                return ToBoolean(ToNumber(value));
            // As in JScript .NET, an object whose type defines operator true is tested by it (the host's rights).
            System.Reflection.MethodInfo truth = value.GetType().GetMethod("op_True", new[] { value.GetType() });
            if (truth != null && truth.IsStatic && truth.ReturnType == typeof(bool))
                return (bool)truth.Invoke(null, new[] { value });
            return true;
        }

        public static double ToNumber(string str)
        {
            string text = str.Trim();
            if (text.Length == 0)
                return 0;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                long hex;
                return long.TryParse(text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out hex) ? hex : double.NaN;
            }
            switch (text)
            {
                case "Infinity":
                case "+Infinity":
                    return double.PositiveInfinity;
                case "-Infinity":
                    return double.NegativeInfinity;
            }
            double result;
            return double.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out result) ? result : double.NaN;
        }

        public static double ToNumber(object value)
        {
            if (IsUndefined(value))
                return double.NaN;
            if (value is DBNull)
                return 0;
            if (value is bool)
                return (bool)value ? 1 : 0;
            string text = value as string;
            if (text != null)
                return ToNumber(text);
            if (IsNumeric(value) || value is Enum)
                return System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (value is DateTime)
                return Math.Round((((DateTime)value).ToUniversalTime() - Epoch).TotalMilliseconds);
            if (value is char)
                return ToNumber(value.ToString());
            return ToNumber(ToString(value, true));
        }

        public static int ToInt32(object value)
        {
            double d = ToNumber(value);
            if (double.IsNaN(d) || double.IsInfinity(d))
                return 0;
            return unchecked((int)(uint)(long)(Math.Truncate(d) % 4294967296.0));
        }

        public static string ToString(bool b)
        {
            return b ? "true" : "false";
        }

        public static string ToString(double d)
        {
            if (double.IsNaN(d))
                return "NaN";
            if (double.IsInfinity(d))
                return d > 0 ? "Infinity" : "-Infinity";
            if (d == 0)
                return "0";
            double magnitude = Math.Abs(d);
            if (magnitude < 1e21 && d == Math.Truncate(d))
                return d.ToString("0", CultureInfo.InvariantCulture);
            string text = d.ToString("R", CultureInfo.InvariantCulture);
            int e = text.IndexOf('E');
            if (e < 0)
                return text;
            if (magnitude >= 1e-6 && magnitude < 1e21)
                return decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            int exponent = int.Parse(text.Substring(e + 1), CultureInfo.InvariantCulture);
            return text.Substring(0, e) + "e" + (exponent < 0 ? "-" : "+") + Math.Abs(exponent).ToString(CultureInfo.InvariantCulture);
        }

        public static string ToString(object value, bool explicitOK)
        {
            if (IsUndefined(value))
                return "undefined";
            if (value is DBNull)
                return "null";
            string text = value as string;
            if (text != null)
                return text;
            if (value is bool)
                return ToString((bool)value);
            if (value is float)
                return ToString(double.Parse(((float)value).ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
            if (IsNumeric(value))
                return ToString(System.Convert.ToDouble(value, CultureInfo.InvariantCulture));
            return value.ToString();
        }

        public static object ToObject(object value, VsaEngine engine)
        {
            // A null or undefined value raises JScriptError here, which is an
            // InvalidOperationException. JScript .NET raises a JScriptException for the same case.
            // The same difference holds for the type-mismatch errors in ToNativeArray and
            // CheckIfDoubleIsInteger.
            if (IsUndefined(value) || value is DBNull)
                throw new JScriptError("Object required: the value is " + ToString(value, true) + ".");
            return value;
        }

        public static object ToObject2(object value, VsaEngine engine)
        {
            if (IsUndefined(value) || value is DBNull)
                return null;
            Array array = value as Array;
            return array != null && array.Rank == 1 ? new ArrayWrapper(array) : value;
        }

        public static object ToForInObject(object value, VsaEngine engine)
        {
            return IsUndefined(value) || value is DBNull ? null : value;
        }

        public static object Coerce2(object value, TypeCode target, bool truncationPermitted)
        {
            switch (target)
            {
                case TypeCode.Object:
                    return value;
                case TypeCode.DBNull:
                    return DBNull.Value;
                case TypeCode.Boolean:
                    return ToBoolean(value, true);
                case TypeCode.String:
                    return IsUndefined(value) || value is DBNull ? null : ToString(value, true);
                case TypeCode.Int32:
                    return ToInt32(value);
                case TypeCode.Double:
                    return ToNumber(value);
                case TypeCode.DateTime:
                    if (value is DateTime)
                        return value;
                    if (value is string)
                        return DateTime.Parse((string)value, CultureInfo.CurrentCulture);
                    if (IsUndefined(value) || value is DBNull)
                        return default(DateTime);
                    return Epoch.AddMilliseconds(ToNumber(value)).ToLocalTime();
                default:
                    return System.Convert.ChangeType(ToNumber(value), target, CultureInfo.InvariantCulture);
            }
        }

        public static object ToNativeArray(object value, RuntimeTypeHandle handle)
        {
            Type elementType = Type.GetTypeFromHandle(handle);
            if (IsUndefined(value))
                return null;
            ArrayWrapper wrapper = value as ArrayWrapper;
            if (wrapper != null)
                value = wrapper.array;
            Array source = value as Array;
            ArrayObject script = value as ArrayObject;
            int count = source != null ? source.Length : script != null ? script.Count : 0;
            if (source == null && script == null)
                throw new JScriptError("Type mismatch: " + ToString(value, true) + " is not an array.");
            Array result = Array.CreateInstance(elementType, count);
            for (int i = 0; i < count; i++)
                result.SetValue(Binding.CoerceTo(source != null ? source.GetValue(i) : script.GetAt(i), elementType), i);
            return result;
        }

        public static double CheckIfDoubleIsInteger(double d)
        {
            if (d == Math.Round(d))
                return d;
            throw new JScriptError("Type mismatch: " + ToString(d) + " is not an integer.");
        }
    }

    // The error the runtime raises for JScript type errors (a null where an object is required, and so on).
    sealed class JScriptError : InvalidOperationException
    {
        internal JScriptError(string message) : base(message)
        {
        }
    }
}
