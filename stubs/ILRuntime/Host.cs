// Stand-in for the ILRuntime interpreter host: the domain's redirection registry, its CLR type
// table with value-type binders, and an interpreter that owns an unmanaged StackObject stack and a
// managed object list, so that binding handlers really run.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Enviorment
{
    public unsafe delegate StackObject* CLRRedirectionDelegate(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj);

    public abstract class ValueTypeBinder { }

    public class ValueTypeBinder<T> : ValueTypeBinder where T : struct { }

    public class AppDomain
    {
        readonly Dictionary<MethodBase, CLRRedirectionDelegate> redirections = new Dictionary<MethodBase, CLRRedirectionDelegate>();
        readonly Dictionary<Type, Func<object>> defaultInstances = new Dictionary<Type, Func<object>>();
        readonly Dictionary<Type, ValueTypeBinder> binders = new Dictionary<Type, ValueTypeBinder>();
        readonly Dictionary<Type, CLRType> types = new Dictionary<Type, CLRType>();
        readonly List<IType> typeTable = new List<IType>();

        /// <summary>A null method (the type has no such member) is ignored.</summary>
        public void RegisterCLRMethodRedirection(MethodBase mi, CLRRedirectionDelegate func)
        {
            if (mi == null) return;
            redirections[mi] = func;
        }

        public void RegisterCLRCreateDefaultInstance(Type t, Func<object> createDefaultInstance)
        {
            defaultInstances[t] = createDefaultInstance;
        }

        public void RegisterValueTypeBinder(Type t, ValueTypeBinder binder)
        {
            binders[t] = binder;
        }

        public CLRRedirectionDelegate GetRedirection(MethodBase mi)
        {
            CLRRedirectionDelegate func;
            return mi != null && redirections.TryGetValue(mi, out func) ? func : null;
        }

        public object CreateDefaultInstance(Type t)
        {
            Func<object> create;
            return defaultInstances.TryGetValue(t, out create) ? create() : null;
        }

        public IType GetType(Type t)
        {
            CLRType type;
            if (!types.TryGetValue(t, out type))
            {
                ValueTypeBinder binder;
                binders.TryGetValue(t, out binder);
                type = new CLRType(t, binder);
                types[t] = type;
                typeTable.Add(type);
            }
            return type;
        }

        /// <summary>The type by its index in the domain's table, as static field references carry it.</summary>
        public IType GetType(int hash)
        {
            return hash >= 0 && hash < typeTable.Count ? typeTable[hash] : null;
        }
    }
}

namespace ILRuntime.CLR.Method
{
    public class CLRMethod
    {
        public CLRMethod(MethodBase method) { }
    }
}

namespace ILRuntime.CLR.TypeSystem
{
    public interface IType { }

    public class CLRType : IType
    {
        readonly FieldInfo[] fields;

        public CLRType(Type t, ILRuntime.Runtime.Enviorment.ValueTypeBinder binder)
        {
            ValueTypeBinder = binder;
            fields = t.GetFields(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        }

        public ILRuntime.Runtime.Enviorment.ValueTypeBinder ValueTypeBinder { get; private set; }

        /// <summary>Fields are indexed in this type's table, as field references carry them.</summary>
        public void SetFieldValue(int hash, ref object target, object value)
        {
            fields[hash].SetValue(target, value);
        }

        public void SetStaticFieldValue(int hash, object value)
        {
            fields[hash].SetValue(null, value);
        }
    }

    public class ILType : IType
    {
        public ILTypeInstance StaticInstance { get; set; }
    }
}

namespace ILRuntime.Runtime.Stack
{
    public enum ObjectTypes
    {
        Null,
        Integer,
        Long,
        Float,
        Double,
        StackObjectReference,
        StaticFieldReference,
        ValueTypeObjectReference,
        ValueTypeDescriptor,
        Object,
        FieldReference,
        ArrayReference,
    }

    /// <summary>One interpreter stack slot: a primitive held in Value (and ValueLow for 64 bits), an index into the managed list, or a reference.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct StackObject
    {
        public ObjectTypes ObjectType;
        public int Value;
        public int ValueLow;

        public static object ToObject(StackObject* esp, ILRuntime.Runtime.Enviorment.AppDomain appdomain, IList<object> mStack)
        {
            switch (esp->ObjectType)
            {
                case ObjectTypes.Integer: return esp->Value;
                case ObjectTypes.Long: return *(long*)&esp->Value;
                case ObjectTypes.Float: return *(float*)&esp->Value;
                case ObjectTypes.Double: return *(double*)&esp->Value;
                case ObjectTypes.Object: return mStack[esp->Value];
                case ObjectTypes.StackObjectReference: return ToObject(ILIntepreter.ResolveReference(esp), appdomain, mStack);
                default: return null;
            }
        }
    }
}

namespace ILRuntime.Runtime.Intepreter
{
    public class ILTypeInstance
    {
        readonly object[] fields;
        public ILTypeInstance(int fieldCount) { fields = new object[fieldCount]; }
        public object this[int index] { get { return fields[index]; } set { fields[index] = value; } }
    }

    /// <summary>Owns an unmanaged stack of StackObject slots and the managed object list they index.</summary>
    public unsafe class ILIntepreter : IDisposable
    {
        const int StackSize = 256;
        readonly StackObject* stackBase;
        readonly List<object> mStack = new List<object>();

        public ILIntepreter(ILRuntime.Runtime.Enviorment.AppDomain domain)
        {
            AppDomain = domain;
            stackBase = (StackObject*)Marshal.AllocHGlobal(sizeof(StackObject) * StackSize);
        }

        public ILRuntime.Runtime.Enviorment.AppDomain AppDomain { get; private set; }

        /// <summary>The managed object list that Object slots index.</summary>
        public IList<object> ManagedStack { get { return mStack; } }

        public static StackObject* Minus(StackObject* a, int b) { return a - b; }

        public static StackObject* ResolveReference(StackObject* esp)
        {
            return (StackObject*)*(long*)&esp->Value;
        }

        public static StackObject* GetObjectAndResolveReference(StackObject* esp)
        {
            return esp->ObjectType == ObjectTypes.StackObjectReference ? ResolveReference(esp) : esp;
        }

        /// <summary>Releases a slot; an object slot on top of the managed list gives its entry back.</summary>
        public void Free(StackObject* esp)
        {
            if (esp->ObjectType >= ObjectTypes.Object && esp->Value == mStack.Count - 1) mStack.RemoveAt(esp->Value);
            esp->ObjectType = ObjectTypes.Null;
            esp->Value = 0;
            esp->ValueLow = 0;
        }

        /// <summary>Writes obj into the slot at esp and returns the slot above it. Primitives go in the slot unless isBox.</summary>
        public static StackObject* PushObject(StackObject* esp, IList<object> mStack, object obj, bool isBox = false)
        {
            if (obj == null) { esp->ObjectType = ObjectTypes.Null; esp->Value = 0; esp->ValueLow = 0; return esp + 1; }
            if (!isBox)
            {
                switch (obj)
                {
                    case bool b: esp->ObjectType = ObjectTypes.Integer; esp->Value = b ? 1 : 0; return esp + 1;
                    case int i: esp->ObjectType = ObjectTypes.Integer; esp->Value = i; return esp + 1;
                    case long l: esp->ObjectType = ObjectTypes.Long; *(long*)&esp->Value = l; return esp + 1;
                    case float f: esp->ObjectType = ObjectTypes.Float; *(float*)&esp->Value = f; return esp + 1;
                    case double d: esp->ObjectType = ObjectTypes.Double; *(double*)&esp->Value = d; return esp + 1;
                }
            }
            esp->ObjectType = ObjectTypes.Object;
            esp->Value = mStack.Count;
            mStack.Add(obj);
            return esp + 1;
        }

        /// <summary>Stores a CLR value into the slot an out or ref argument points at.</summary>
        public static void UnboxObject(StackObject* esp, object obj, IList<object> mStack, ILRuntime.Runtime.Enviorment.AppDomain domain)
        {
            PushObject(esp, mStack, obj);
        }

        /// <summary>
        /// The host's one way in: calls the redirection registered for method as interpreted code would. For an
        /// instance method args[0] is the instance. A value-type instance and ref/out arguments are passed as
        /// references to slots of this frame, and their final values are written back into args.
        /// </summary>
        public object Invoke(MethodBase method, params object[] args)
        {
            var redirection = AppDomain.GetRedirection(method);
            if (redirection == null) throw new NotSupportedException("No redirection registered for " + method);
            bool hasThis = !method.IsStatic && !(method is ConstructorInfo);
            Type[] types = (hasThis ? new[] { method.DeclaringType } : new Type[0]).Concat(method.GetParameters().Select(p => p.ParameterType)).ToArray();
            bool[] byRef = types.Select((t, i) => t.IsByRef || (i == 0 && hasThis && t.IsValueType)).ToArray();
            int managedBase = mStack.Count;
            StackObject* esp = stackBase;
            var locals = new Dictionary<int, IntPtr>();
            for (int i = 0; i < args.Length; i++)
            {
                if (!byRef[i]) continue;
                locals[i] = (IntPtr)esp;
                esp = PushObject(esp, mStack, args[i]);
            }
            StackObject* argBase = esp;
            for (int i = 0; i < args.Length; i++)
            {
                if (byRef[i])
                {
                    esp->ObjectType = ObjectTypes.StackObjectReference;
                    *(long*)&esp->Value = (long)locals[i];
                    esp++;
                }
                else esp = PushObject(esp, mStack, args[i]);
            }
            StackObject* ret = redirection(this, esp, mStack, new CLRMethod(method), method is ConstructorInfo);
            object result = null;
            if (ret > argBase)
            {
                Type returnType = method is MethodInfo mi ? mi.ReturnType : method.DeclaringType;
                result = returnType.CheckCLRTypes(StackObject.ToObject(ret - 1, AppDomain, mStack));
            }
            foreach (var local in locals)
                args[local.Key] = (types[local.Key].GetElementType() ?? types[local.Key]).CheckCLRTypes(StackObject.ToObject((StackObject*)local.Value, AppDomain, mStack));
            mStack.RemoveRange(managedBase, mStack.Count - managedBase);
            return result;
        }

        public void Dispose()
        {
            Marshal.FreeHGlobal((IntPtr)stackBase);
        }
    }
}

namespace ILRuntime.CLR.Utils
{
    public static class Extensions
    {
        /// <summary>Turns a stack value into the CLR type expected: stack integers become bool, short, byte, char or enum values.</summary>
        public static object CheckCLRTypes(this Type pt, object obj)
        {
            if (obj == null || !(obj is int)) return obj;
            int i = (int)obj;
            if (pt == typeof(bool)) return i == 1;
            if (pt == typeof(short)) return (short)i;
            if (pt == typeof(byte)) return (byte)i;
            if (pt == typeof(char)) return (char)i;
            if (pt.IsEnum) return Enum.ToObject(pt, i);
            return obj;
        }
    }
}

namespace ILRuntime.Runtime
{
    public static class Extensions
    {
        /// <summary>Whether the generic method definition m, closed over genericArguments, has this return type and these parameters.</summary>
        public static bool MatchGenericParameters(this MethodInfo m, Type[] genericArguments, Type returnType, params Type[] parameters)
        {
            Type[] defArgs = m.GetGenericArguments();
            if (defArgs.Length != genericArguments.Length) return false;
            MethodInfo closed = m.MakeGenericMethod(genericArguments);
            if (closed.ReturnType != returnType) return false;
            Type[] ps = closed.GetParameters().Select(p => p.ParameterType).ToArray();
            return ps.SequenceEqual(parameters);
        }
    }
}
