// Stand-in for the JScript .NET runtime (Microsoft.JScript.dll): engines, scopes and stack frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript.Vsa
{
    [Obsolete("Use of this type is not recommended because it is being deprecated in Visual Studio 2005")]
    public sealed class VsaEngine
    {
        readonly GlobalScope global;
        readonly ThreadLocal<List<ScriptObject>> stacks;
        ObjectConstructor objectConstructor;
        RegExpConstructor regExpConstructor;

        VsaEngine()
        {
            global = new GlobalScope(this);
            stacks = new ThreadLocal<List<ScriptObject>>(() => new List<ScriptObject> { global });
        }

        public static VsaEngine CreateEngineWithType(RuntimeTypeHandle callingTypeHandle)
        {
            // The callingTypeHandle argument is ignored, and every call builds a new engine with
            // its own global scope. JScript .NET instead reuses an engine kept for the calling
            // type's assembly.
            return new VsaEngine();
        }

        internal GlobalScope Global => global;

        List<ScriptObject> Stack => stacks.Value;

        internal void PushScriptObject(ScriptObject scope)
        {
            Stack.Add(scope);
        }

        public ScriptObject ScriptObjectStackTop()
        {
            List<ScriptObject> stack = Stack;
            return stack[stack.Count - 1];
        }

        public ScriptObject PopScriptObject()
        {
            List<ScriptObject> stack = Stack;
            ScriptObject top = stack[stack.Count - 1];
            if (stack.Count > 1)
                stack.RemoveAt(stack.Count - 1);
            return top;
        }

        public ObjectConstructor GetOriginalObjectConstructor()
        {
            return objectConstructor ?? (objectConstructor = new ObjectConstructor());
        }

        public RegExpConstructor GetOriginalRegExpConstructor()
        {
            return regExpConstructor ?? (regExpConstructor = new RegExpConstructor());
        }
    }
}

namespace Microsoft.JScript
{
    public interface INeedEngine
    {
        VsaEngine GetEngine();
        void SetEngine(VsaEngine engine);
    }

    public interface IActivationObject
    {
        object GetDefaultThisObject();
        GlobalScope GetGlobalScope();
        FieldInfo GetLocalField(string name);
        object GetMemberValue(string name, int lexlevel);
        FieldInfo GetField(string name, int lexLevel);
    }

    public abstract class ActivationObject : ScriptObject, IActivationObject
    {
        internal ActivationObject(ScriptObject parent) : base(parent)
        {
        }

        public virtual object GetDefaultThisObject()
        {
            return ((IActivationObject)GetParent()).GetDefaultThisObject();
        }

        public virtual GlobalScope GetGlobalScope()
        {
            return ((IActivationObject)GetParent()).GetGlobalScope();
        }

        public virtual FieldInfo GetLocalField(string name)
        {
            return null;
        }

        public virtual object GetMemberValue(string name, int lexlevel)
        {
            return GetMember(name);
        }

        public virtual FieldInfo GetField(string name, int lexLevel)
        {
            return null;
        }
    }

    // The global object of an engine: the bottom of its scope stack and the default 'this'.
    public class GlobalScope : ActivationObject
    {
        internal readonly VsaEngine engine;

        internal GlobalScope(VsaEngine engine) : base(null)
        {
            this.engine = engine;
        }

        public override object GetDefaultThisObject()
        {
            return this;
        }

        public override GlobalScope GetGlobalScope()
        {
            return this;
        }

        public override string ToString()
        {
            return "[object Global]";
        }
    }

    // The activation record of a script method or nested function: one slot per declared field.
    public sealed class StackFrame : ScriptObject, IActivationObject
    {
        public object[] localVars;
        readonly JSLocalField[] fields;

        internal StackFrame(ScriptObject parent, JSLocalField[] fields) : base(parent)
        {
            this.fields = fields ?? new JSLocalField[0];
            localVars = new object[this.fields.Length];
        }

        public static void PushStackFrameForMethod(object thisob, JSLocalField[] fields, VsaEngine engine)
        {
            engine.PushScriptObject(new StackFrame(engine.ScriptObjectStackTop(), fields));
        }

        // Nested functions are called with the global object as 'this', as JScript does.
        public object GetDefaultThisObject()
        {
            return ((IActivationObject)GetParent()).GetDefaultThisObject();
        }

        public GlobalScope GetGlobalScope()
        {
            return ((IActivationObject)GetParent()).GetGlobalScope();
        }

        public FieldInfo GetLocalField(string name)
        {
            foreach (JSLocalField field in fields)
                if (field.Name == name)
                    return field;
            return null;
        }

        public object GetMemberValue(string name, int lexlevel)
        {
            return GetMember(name);
        }

        public FieldInfo GetField(string name, int lexLevel)
        {
            FieldInfo field = GetLocalField(name);
            if (field != null || lexLevel <= 0)
                return field;
            IActivationObject parent = GetParent() as IActivationObject;
            return parent == null ? null : parent.GetField(name, lexLevel - 1);
        }

        internal override bool TryGetMember(string name, out object value)
        {
            JSLocalField field = (JSLocalField)GetLocalField(name);
            if (field != null)
            {
                value = localVars[field.slotNumber];
                return true;
            }
            return base.TryGetMember(name, out value);
        }

        internal override void SetMember(string name, object value)
        {
            JSLocalField field = (JSLocalField)GetLocalField(name);
            if (field != null)
                localVars[field.slotNumber] = value;
            else
                base.SetMember(name, value);
        }
    }

    public abstract class JSField : FieldInfo
    {
        public override FieldAttributes Attributes => FieldAttributes.Public;

        public override Type DeclaringType => null;

        public override RuntimeFieldHandle FieldHandle => throw new NotSupportedException();

        public override Type ReflectedType => null;

        public override object[] GetCustomAttributes(bool inherit)
        {
            return new object[0];
        }

        public override object[] GetCustomAttributes(Type attributeType, bool inherit)
        {
            return new object[0];
        }

        public override bool IsDefined(Type attributeType, bool inherit)
        {
            return false;
        }
    }

    public abstract class JSVariableField : JSField
    {
        internal readonly string name;
        internal readonly Type type;

        internal JSVariableField(string name, Type type)
        {
            this.name = name;
            this.type = type;
        }

        public override string Name => name;

        public override Type FieldType => type;
    }

    // A slot of a StackFrame: its name, declared type and index in localVars.
    public sealed class JSLocalField : JSVariableField
    {
        internal readonly int slotNumber;

        public JSLocalField(string name, RuntimeTypeHandle handle, int slotNumber)
            : base(name, Type.GetTypeFromHandle(handle))
        {
            this.slotNumber = slotNumber;
        }

        public override object GetValue(object obj)
        {
            return ((StackFrame)obj).localVars[slotNumber];
        }

        public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, CultureInfo culture)
        {
            ((StackFrame)obj).localVars[slotNumber] = value;
        }
    }
}
