// Stand-in for the JScript .NET runtime (Microsoft.JScript.dll): JScript operators and their tokens.
using System;
using System.Globalization;

namespace Microsoft.JScript
{
    // Token numbering as in the JScript .NET runtime (the scripts also pass the raw numbers).
    public enum JSToken
    {
        None = -1,
        EndOfFile, If, For, Do, While, Continue, Break, Return, Import, With, Switch, Throw, Try, Package,
        Internal, Abstract, Public, Static, Private, Protected, Final, Event, Var, Const, Class,
        Function, LeftCurly, Semicolon,
        Null, True, False, This, Identifier, StringLiteral, IntegerLiteral, NumericLiteral, LeftParen, LeftBracket, AccessField,
        FirstOp, LogicalNot = FirstOp, BitwiseNot, Delete, Void, Typeof, Increment, Decrement,
        FirstBinaryOp, Plus = FirstBinaryOp, Minus, LogicalOr, LogicalAnd, BitwiseOr, BitwiseXor, BitwiseAnd,
        Equal, NotEqual, StrictEqual, StrictNotEqual, GreaterThan, LessThan, LessThanEqual, GreaterThanEqual,
        LeftShift, RightShift, UnsignedRightShift, Multiply, Divide, Modulo, LastPPOperator = Modulo,
        Instanceof, In, Assign, PlusAssign, MinusAssign, MultiplyAssign, DivideAssign, BitwiseAndAssign, BitwiseOrAssign,
        BitwiseXorAssign, ModuloAssign, LeftShiftAssign, RightShiftAssign, UnsignedRightShiftAssign,
        LastAssign = UnsignedRightShiftAssign, LastBinaryOp = UnsignedRightShiftAssign,
        ConditionalIf, Colon, Comma, LastOp = Comma,
        Case, Catch, Debugger, Default, Else, Export, Extends, Finally, Get, Implements, Interface, New, Set, Super,
        RightParen, RightCurly, RightBracket, PreProcessorConstant, Comment, UnterminatedComment,
        Assert, Boolean, Byte, Char, Decimal, Double, DoubleColon, Enum, Ensure, Float, Goto, Int, Invariant, Long,
        Namespace, Native, Require, Sbyte, Short, Synchronized, Transient, Throws, ParamArray, Volatile, Ushort, Uint, Ulong, Use,
        EndOfLine, PreProcessDirective,
    }

    public abstract class AST
    {
        internal AST()
        {
        }
    }

    public abstract class BinaryOp : AST
    {
        internal readonly JSToken operatorTok;

        internal BinaryOp(int operatorTok)
        {
            this.operatorTok = (JSToken)operatorTok;
        }
    }

    public abstract class UnaryOp : AST
    {
        internal UnaryOp()
        {
        }
    }

    public class Equality : BinaryOp
    {
        public Equality(int operatorTok) : base(operatorTok)
        {
        }

        // Plain equality for == and != alike: the compiled code applies the ! of != itself.
        public bool EvaluateEquality(object v1, object v2)
        {
            return JScriptEquals(v1, v2);
        }

        // JScript ==: null and undefined are equal to each other only; numbers, strings and booleans compare by value.
        public static bool JScriptEquals(object v1, object v2)
        {
            bool empty1 = Convert.IsUndefined(v1) || v1 is DBNull, empty2 = Convert.IsUndefined(v2) || v2 is DBNull;
            if (empty1 || empty2)
                return empty1 && empty2;
            if (v1 is char)
                v1 = v1.ToString();
            if (v2 is char)
                v2 = v2.ToString();
            string s1 = v1 as string, s2 = v2 as string;
            if (s1 != null && s2 != null)
                return s1 == s2;
            bool primitive1 = IsPrimitive(v1), primitive2 = IsPrimitive(v2);
            if (primitive1 && primitive2)
                return Convert.ToNumber(v1) == Convert.ToNumber(v2);
            if (s1 != null || s2 != null)
                return Convert.ToString(v1, true) == Convert.ToString(v2, true);
            if (primitive1 || primitive2)
                return Convert.ToNumber(v1) == Convert.ToNumber(v2);
            return v1 == v2 || v1.Equals(v2);
        }

        static bool IsPrimitive(object value)
        {
            return value is string || value is bool || Convert.IsNumeric(value);
        }
    }

    public class StrictEquality : BinaryOp
    {
        internal StrictEquality(int operatorTok) : base(operatorTok)
        {
        }

        public static bool JScriptStrictEquals(object v1, object v2)
        {
            if (Convert.IsUndefined(v1) || Convert.IsUndefined(v2))
                return Convert.IsUndefined(v1) && Convert.IsUndefined(v2);
            if (v1 is DBNull || v2 is DBNull)
                return v1 is DBNull && v2 is DBNull;
            if (v1 is char)
                v1 = v1.ToString();
            if (v2 is char)
                v2 = v2.ToString();
            if (v1 is string || v2 is string)
                return v1 is string && v2 is string && (string)v1 == (string)v2;
            if (Convert.IsNumeric(v1) || Convert.IsNumeric(v2))
                return Convert.IsNumeric(v1) && Convert.IsNumeric(v2) && Convert.ToNumber(v1) == Convert.ToNumber(v2);
            if (v1 is bool || v2 is bool)
                return v1 is bool && v2 is bool && (bool)v1 == (bool)v2;
            return v1 == v2 || (v1.GetType().IsValueType && v1.Equals(v2));
        }
    }

    public class Relational : BinaryOp
    {
        public Relational(int operatorTok) : base(operatorTok)
        {
        }

        // The caller compares the result with 0 using the operator itself; when either side is NaN
        // the result makes that comparison false.
        public double EvaluateRelational(object v1, object v2)
        {
            double result = JScriptCompare(v1, v2);
            if (!double.IsNaN(result))
                return result;
            return operatorTok == JSToken.GreaterThan || operatorTok == JSToken.GreaterThanEqual ? -1 : 1;
        }

        // Negative, zero or positive as v1 is less than, equal to or greater than v2; NaN if unordered.
        public static double JScriptCompare(object v1, object v2)
        {
            string s1 = v1 as string, s2 = v2 as string;
            if (s1 != null && s2 != null)
                return string.CompareOrdinal(s1, s2);
            if (v1 is DateTime && v2 is DateTime)
                return ((DateTime)v1).CompareTo((DateTime)v2);
            double d1 = Convert.ToNumber(v1), d2 = Convert.ToNumber(v2);
            return d1 == d2 ? 0 : d1 - d2;
        }
    }

    public sealed class NumericBinary : BinaryOp
    {
        public NumericBinary(int operatorTok) : base(operatorTok)
        {
        }

        public object EvaluateNumericBinary(object v1, object v2)
        {
            return DoOp(v1, v2, operatorTok);
        }

        public static object DoOp(object v1, object v2, JSToken operatorTok)
        {
            if (Arithmetic.BothInt(v1, v2) && operatorTok != JSToken.Divide)
            {
                long a = System.Convert.ToInt64(v1), b = System.Convert.ToInt64(v2);
                switch (operatorTok)
                {
                    case JSToken.Minus:
                        return Arithmetic.Narrow(a - b);
                    case JSToken.Multiply:
                        return Arithmetic.Narrow(a * b);
                    case JSToken.Modulo:
                        if (b != 0 && !(a < 0 && a % b == 0))
                            return Arithmetic.Narrow(a % b);
                        break;
                }
            }
            double x = Convert.ToNumber(v1), y = Convert.ToNumber(v2);
            switch (operatorTok)
            {
                case JSToken.Minus:
                    return x - y;
                case JSToken.Multiply:
                    return x * y;
                case JSToken.Divide:
                    return x / y;
                case JSToken.Modulo:
                    return x % y;
                default:
                    throw new NotSupportedException("Operator " + operatorTok + " is not a numeric binary operator.");
            }
        }
    }

    static class Arithmetic
    {
        internal static bool BothInt(object v1, object v2)
        {
            return IsInt(v1) && IsInt(v2);
        }

        static bool IsInt(object value)
        {
            return value is int || value is short || value is byte || value is sbyte || value is ushort;
        }

        internal static object Narrow(long value)
        {
            if (value >= int.MinValue && value <= int.MaxValue)
                return (int)value;
            return (double)value;
        }
    }

    public sealed class Plus : BinaryOp
    {
        public Plus() : base((int)JSToken.Plus)
        {
        }

        public object EvaluatePlus(object v1, object v2)
        {
            return DoOp(v1, v2);
        }

        // JScript +: concatenation when either side is not a number, boolean, null or undefined; else addition.
        public static object DoOp(object v1, object v2)
        {
            if (IsAddend(v1) && IsAddend(v2))
            {
                if (Arithmetic.BothInt(v1, v2))
                    return Arithmetic.Narrow((long)System.Convert.ToInt32(v1) + System.Convert.ToInt32(v2));
                return Convert.ToNumber(v1) + Convert.ToNumber(v2);
            }
            return Convert.ToString(v1, true) + Convert.ToString(v2, true);
        }

        static bool IsAddend(object value)
        {
            return Convert.IsUndefined(value) || value is DBNull || value is bool || Convert.IsNumeric(value);
        }
    }

    public sealed class Instanceof : BinaryOp
    {
        Instanceof() : base((int)JSToken.Instanceof)
        {
        }

        public static bool JScriptInstanceof(object v1, object v2)
        {
            if (v2 is StringConstructor)
                return v1 is string;
            if (v2 is BooleanConstructor)
                return v1 is bool;
            if (v2 is ObjectConstructor)
                return v1 is JSObject;
            if (v2 is RegExpConstructor)
                return v1 is RegExpObject;
            Type type = v2 as Type;
            if (type != null)
                return type.IsInstanceOfType(v1);
            // A constructor other than these, such as a script's own function or the Date or Array
            // constructor, throws here, whereas JScript .NET decides instanceof for any function
            // object.
            throw new JScriptError("Function expected as the right operand of instanceof.");
        }
    }

    public sealed class Typeof : UnaryOp
    {
        Typeof()
        {
        }

        public static string JScriptTypeof(object value)
        {
            if (Convert.IsUndefined(value))
                return "undefined";
            if (value is string || value is char)
                return "string";
            if (value is bool)
                return "boolean";
            if (Convert.IsNumeric(value))
                return "number";
            if (value is DateTime)
                return "date";
            if (value is ScriptFunction)
                return "function";
            return "object";
        }
    }

    public class PostOrPrefixOperator : UnaryOp
    {
        readonly int operatorTok;

        // 0 = x--, 1 = x++, 2 = --x, 3 = ++x.
        public PostOrPrefixOperator(int operatorTok)
        {
            this.operatorTok = operatorTok;
        }

        // Sets v to its numeric value and returns the value after the increment or decrement.
        public object EvaluatePostOrPrefix(ref object v)
        {
            double d = Convert.ToNumber(v);
            v = d;
            return operatorTok == 0 || operatorTok == 2 ? d - 1 : d + 1;
        }
    }
}
