/*
 * Lets interpreted code enumerate, clear, add to and construct lists of Timer through direct stubs
 * rather than reflection. Register binds each public List member, found by its exact name and
 * parameter types, to its stub on the given AppDomain, and this must happen before interpreted
 * code calls them. Each stub takes the instance and arguments from the interpreter stack, with the
 * instance deepest and the last argument on top. It frees those slots, invokes the real list and
 * writes any return value into the slot where the instance was.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    class System_Collections_Generic_List_1_Timer_Binding
    {
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // All lookups run against the closed type List<Priveza.Timer>, so only that element
            // type is redirected.
            Type type = typeof(System.Collections.Generic.List<Priveza.Timer>);
            args = new Type[]{};
            method = type.GetMethod("GetEnumerator", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetEnumerator_0);
            args = new Type[]{};
            method = type.GetMethod("Clear", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Clear_1);
            args = new Type[]{typeof(Priveza.Timer)};
            method = type.GetMethod("Add", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Add_2);
            args = new Type[]{};
            // An empty parameter array selects the parameterless constructor rather than the
            // capacity or collection overloads.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* GetEnumerator_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // GetEnumerator consumes one slot, the list itself, and its result replaces that slot.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<Priveza.Timer> instance_of_this_method = (System.Collections.Generic.List<Priveza.Timer>)typeof(System.Collections.Generic.List<Priveza.Timer>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // List<T>.GetEnumerator returns a struct, which is boxed when passed to PushObject, so
            // interpreted code advances that boxed copy.
            var result_of_this_method = instance_of_this_method.GetEnumerator();

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* Clear_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Clear returns nothing, so returning the pointer to the instance slot just drops that
            // slot.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<Priveza.Timer> instance_of_this_method = (System.Collections.Generic.List<Priveza.Timer>)typeof(System.Collections.Generic.List<Priveza.Timer>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Clear();

            return __ret;
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* Add_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Add consumes two slots, the instance and one argument, so __ret points at the deeper
            // one and returning it drops both.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            // The top slot holds item, the last argument pushed, and the list sits one below. For
            // example, with esp at slot 10, item is read from slot 9, the list from slot 8, and
            // slot 8 is returned.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            Priveza.Timer @item = (Priveza.Timer)typeof(Priveza.Timer).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Each slot is freed right after its value is copied out, so the call below works only
            // with the locals.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<Priveza.Timer> instance_of_this_method = (System.Collections.Generic.List<Priveza.Timer>)typeof(System.Collections.Generic.List<Priveza.Timer>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Add(@item);

            return __ret;
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The constructor has no arguments to consume, so the new list is written at the
            // current top.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            System.Collections.Generic.List<Priveza.Timer> result_of_this_method = new System.Collections.Generic.List<Priveza.Timer>();

            // PushObject stores the new list in the managed stack and returns the slot after it as
            // the new top.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
