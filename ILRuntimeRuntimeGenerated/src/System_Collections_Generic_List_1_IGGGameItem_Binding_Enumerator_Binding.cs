/*
 * Lets interpreted scripts call Current and MoveNext on a List<IGGGameItem>.Enumerator through
 * native handlers. Register looks up each parameterless member by name and maps it to a static
 * handler, and also registers a factory for default enumerator values. Each handler reads the
 * enumerator struct from the interpreter stack into a local copy and calls the real member on it.
 * It then writes the copy back to wherever the stack slot referred, because the struct is a value
 * type and MoveNext changes its position. The result replaces the instance slot on the stack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class System_Collections_Generic_List_1_IGGGameItem_Binding_Enumerator_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookup to members declared on the enumerator type itself, and
            // the empty args arrays make GetMethod match only parameterless overloads.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.List<global::IGGGameItem>.Enumerator);
            args = new Type[] { };
            // The Current property is found through its getter's accessor name.
            method = type.GetMethod("get_Current", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Current_0);

            args = new Type[] { };
            method = type.GetMethod("MoveNext", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, MoveNext_1);

            // Gives the interpreter a factory for a default value of this struct type.
            app.RegisterCLRCreateDefaultInstance(type, () => new System.Collections.Generic.List<global::IGGGameItem>.Enumerator());
        }

        /// <summary>
        /// Stores the possibly changed struct back to the location the stack entry refers to.
        /// Without this, a MoveNext advance would be lost, since handlers work on a copy. Only the
        /// four ObjectTypes below are written; any other leaves the original untouched.
        /// </summary>
        static void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<object> __mStack, ref System.Collections.Generic.List<global::IGGGameItem>.Enumerator instance_of_this_method)
        {
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                case ILRuntime.Runtime.Stack.ObjectTypes.Object:
                    {
                        // The value lives in the managed object list at index Value, so that entry
                        // is replaced.
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.FieldReference:
                    {
                        // Value indexes the owning object in the managed list, and ValueLow is the
                        // field index within it.
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILRuntime.Runtime.Intepreter.ILTypeInstance)
                        {
                            ((ILRuntime.Runtime.Intepreter.ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            // A plain CLR owner has its field set through its CLRType. ___obj is
                            // passed by ref so the setter can update it.
                            var t = __domain.GetType(___obj.GetType()) as ILRuntime.CLR.TypeSystem.CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.StaticFieldReference:
                    {
                        // Value holds a type id and ValueLow the static field index. Script types
                        // keep statics in StaticInstance, and CLR types use their static setter.
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        if(t is ILRuntime.CLR.TypeSystem.ILType)
                        {
                            ((ILRuntime.CLR.TypeSystem.ILType)t).StaticInstance[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((ILRuntime.CLR.TypeSystem.CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                 case ILRuntime.Runtime.Stack.ObjectTypes.ArrayReference:
                    {
                        // Value indexes the array in the managed list, and ValueLow indexes the
                        // element.
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as System.Collections.Generic.List<global::IGGGameItem>.Enumerator[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }

        static StackObject* get_Current_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance occupies the only argument slot at esp-1, and the result overwrites
            // that same slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // Follows a reference to the slot actually holding the value before reading it.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            System.Collections.Generic.List<global::IGGGameItem>.Enumerator instance_of_this_method = (System.Collections.Generic.List<global::IGGGameItem>.Enumerator)typeof(System.Collections.Generic.List<global::IGGGameItem>.Enumerator).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            
            // Reading Current returns the element at the present position without moving it.
            var result_of_this_method = instance_of_this_method.Current;

            // The pointer is recomputed because the earlier one was redirected by reference
            // resolution. WriteBackInstance must start from the original slot, which it resolves
            // itself.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            // Frees the argument slot before the result is written into it.
            __intp.Free(ptr_of_this_method);

            // The returned pointer is the new stack top, one past the result.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* MoveNext_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            System.Collections.Generic.List<global::IGGGameItem>.Enumerator instance_of_this_method = (System.Collections.Generic.List<global::IGGGameItem>.Enumerator)typeof(System.Collections.Generic.List<global::IGGGameItem>.Enumerator).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            
            // MoveNext advances only the local copy. The write-back below persists it, so a
            // following Current sees the new element.
            var result_of_this_method = instance_of_this_method.MoveNext();

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);

            // The bool travels as an Integer, for example false becomes Value 0. Returning __ret +
            // 1 leaves the top just past the result.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
