// Stand-in for the JScript .NET runtime (Microsoft.JScript.dll): script functions, nested-function binding,
// eval, try/catch values and for-in enumeration.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript
{
    [Flags]
    public enum JSFunctionAttributeEnum
    {
        None = 0,
        HasArguments = 1,
        HasThisObject = 2,
        IsNested = 4,
        HasStackFrame = 8,
        HasVarArgs = 0x10,
        HasEngine = 0x20,
        IsExpandoMethod = 0x40,
        IsInstanceNestedClassConstructor = 0x80,
        ClassicFunction = HasArguments | HasThisObject | HasEngine,
        NestedFunction = HasStackFrame | IsNested | HasEngine,
        ClassicNestedFunction = ClassicFunction | NestedFunction,
    }

    public enum JSBuiltin
    {
        None = 0,
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class JSFunctionAttribute : Attribute
    {
        readonly JSFunctionAttributeEnum value;

        public JSFunctionAttribute(JSFunctionAttributeEnum value)
        {
            this.value = value;
        }

        public JSFunctionAttribute(JSFunctionAttributeEnum value, JSBuiltin builtinFunction)
        {
            // The builtinFunction argument is dropped and never stored. The JScript .NET attribute
            // keeps it and returns it from GetBuiltInFunction.
            this.value = value;
        }

        public JSFunctionAttributeEnum GetAttributeValue()
        {
            return value;
        }
    }

    public abstract class ScriptFunction : JSObject
    {
        internal ScriptFunction()
        {
        }

        public object Invoke(object thisob, params object[] args)
        {
            return Call(args ?? new object[0], thisob);
        }

        internal abstract object Call(object[] args, object thisob);

        public override string ToString()
        {
            return "function";
        }
    }

    // A nested script function compiled to a static method: (thisob, engine, formal parameters...).
    public sealed class FunctionObject : ScriptFunction
    {
        readonly Type type;
        readonly string name;
        readonly string methodName;
        readonly string[] formals;
        readonly JSLocalField[] fields;
        readonly string text;
        readonly ScriptObject scope;
        readonly VsaEngine engine;
        MethodInfo method;

        internal FunctionObject(RuntimeTypeHandle handle, string name, string methodName, string[] formals, JSLocalField[] fields, string text, VsaEngine engine)
        {
            type = Type.GetTypeFromHandle(handle);
            this.name = name;
            this.methodName = methodName;
            this.formals = formals ?? new string[0];
            this.fields = fields;
            this.text = text;
            this.engine = engine;
            scope = engine.ScriptObjectStackTop();
        }

        // Bound methods, shared by every declaration of the same function.
        static readonly ConcurrentDictionary<(Type, string, int), MethodInfo> methods = new ConcurrentDictionary<(Type, string, int), MethodInfo>();

        MethodInfo Method
        {
            get
            {
                if (method != null)
                    return method;
                MethodInfo found = methods.GetOrAdd((type, methodName, formals.Length), key =>
                    type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy)
                        .Where(m => m.Name == methodName)
                        .OrderBy(m => m.IsDefined(typeof(JSFunctionAttribute), false) ? 0 : 1)
                        .ThenBy(m => m.GetParameters().Length == formals.Length + 2 ? 0 : 1)
                        .FirstOrDefault());
                if (found == null)
                    throw new MissingMethodException("Script function '" + name + "' is bound to '" + methodName + "', which is not a static method of " + type.FullName + ".");
                return method = found;
            }
        }

        internal override object Call(object[] args, object thisob)
        {
            MethodInfo target = Method;
            ParameterInfo[] parameters = target.GetParameters();
            JSFunctionAttribute attribute = (JSFunctionAttribute)Attribute.GetCustomAttribute(target, typeof(JSFunctionAttribute), false);
            JSFunctionAttributeEnum flags = attribute == null ? JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine : attribute.GetAttributeValue();
            List<object> leading = new List<object>();
            if ((flags & JSFunctionAttributeEnum.HasThisObject) != 0)
                leading.Add(thisob);
            if ((flags & JSFunctionAttributeEnum.HasEngine) != 0)
                leading.Add(engine);
            object[] actual = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                if (i < leading.Count)
                    actual[i] = leading[i];
                else
                {
                    int k = i - leading.Count;
                    actual[i] = Binding.CoerceTo(k < args.Length ? args[k] : null, parameters[i].ParameterType);
                }
            }
            engine.PushScriptObject(new StackFrame(scope, fields));
            try
            {
                return Binding.Invoke(target, null, actual);
            }
            finally
            {
                engine.PopScriptObject();
            }
        }

        public override string ToString()
        {
            return text ?? "function " + name + "() {}";
        }
    }

    public sealed class Closure : ScriptFunction
    {
        readonly FunctionObject func;

        public Closure(FunctionObject func)
        {
            this.func = func;
        }

        internal override object Call(object[] args, object thisob)
        {
            return func.Call(args, thisob);
        }

        public override string ToString()
        {
            return func.ToString();
        }
    }

    public sealed class FunctionDeclaration : AST
    {
        FunctionDeclaration()
        {
        }

        public static Closure JScriptFunctionDeclaration(RuntimeTypeHandle handle, string name, string method_name, string[] formal_parameters, JSLocalField[] fields, bool must_save_stack_locals, bool hasArgumentsObject, string text, object declaringObject, VsaEngine engine)
        {
            return new Closure(new FunctionObject(handle, name, method_name, formal_parameters, fields, text, engine));
        }
    }

    public sealed class FunctionExpression : AST
    {
        FunctionExpression()
        {
        }

        public static FunctionObject JScriptFunctionExpression(RuntimeTypeHandle handle, string name, string method_name, string[] formal_params, JSLocalField[] fields, bool must_save_stack_locals, bool hasArgumentsObject, string text, VsaEngine engine)
        {
            return new FunctionObject(handle, name, method_name, formal_params, fields, text, engine);
        }
    }

    // No JScript compiler is available at run time; eval of source text is not supported.
    public sealed class Eval : AST
    {
        Eval()
        {
        }

        public static object JScriptEvaluate(object source, VsaEngine engine)
        {
            if (!(source is string))
                return source;
            throw new NotSupportedException("eval of JScript source text is not supported by this runtime.");
        }

        public static object JScriptEvaluate(object source, object unsafeOption, VsaEngine engine)
        {
            return JScriptEvaluate(source, engine);
        }
    }

    public sealed class Try : AST
    {
        Try()
        {
        }

        public static object JScriptExceptionValue(object e, VsaEngine engine)
        {
            Exception exception = e as Exception;
            while (exception is TargetInvocationException && exception.InnerException != null)
                exception = exception.InnerException;
            return exception == null ? e : new ErrorObject(exception);
        }
    }

    public sealed class ForIn : AST
    {
        ForIn()
        {
        }

        // Script objects yield their member names (arrays their indexes); .NET collections their elements.
        public static IEnumerator JScriptGetEnumerator(object coll)
        {
            if (Equality.JScriptEquals(coll, null))
                return new object[0].GetEnumerator();
            ScriptObject scriptObject = coll as ScriptObject;
            if (scriptObject != null)
                return scriptObject.MemberNames().ToList().GetEnumerator();
            IEnumerator enumerator = coll as IEnumerator;
            if (enumerator != null)
                return enumerator;
            IEnumerable enumerable = coll as IEnumerable;
            if (enumerable != null)
                return enumerable.GetEnumerator();
            return new object[0].GetEnumerator();
        }
    }
}
