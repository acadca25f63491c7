/*
 * Routes calls that interpreted code makes on a long-keyed dictionary of long-keyed Adaptor
 * dictionaries to direct stubs instead of reflection. Register finds each public member by its
 * exact name and parameter types and pairs it with a stub. Each stub reads its arguments off the
 * interpreter stack, frees their slots, calls the real CLR member and leaves any result where the
 * arguments began. Register has to run on the AppDomain before interpreted code reaches these
 * members, or their calls are not redirected.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    partial class System_Collections_Generic_Dictionary_2_Int64_Dictionary_2_Int64_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding
    {
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookups to members the closed Dictionary type declares
            // itself, and Instance with Static lets one flag set serve both the methods and the
            // constructor.
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>);
            args = new Type[]{};
            method = type.GetMethod("Clear", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Clear_0);
            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("ContainsKey", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ContainsKey_1);
            args = new Type[]{typeof(System.Int64), typeof(System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>)};
            // The indexer is looked up through its setter and getter accessor names, set_Item and
            // get_Item, since reflection exposes it that way.
            method = type.GetMethod("set_Item", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_Item_2);
            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("get_Item", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Item_3);
            // Reflection describes the out parameter of TryGetValue as a by-ref type, so the plain
            // inner Dictionary type would not match that overload.
            args = new Type[]{typeof(System.Int64), typeof(System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>).MakeByRefType()};
            method = type.GetMethod("TryGetValue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, TryGetValue_4);
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* Clear_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Clear's only stack slot holds the instance, so the result pointer sits one slot
            // below the top, and returning it pops that slot because nothing is returned.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the value read from the stack to the dictionary type before
            // the cast.
            System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>> instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>)typeof(System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released once the instance is copied into a local, and that local keeps
            // the object reachable for the call.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Clear();

            return __ret;
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // A parameterless constructor consumes no slots, so the new dictionary is written at
            // the current top.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>> result_of_this_method = new System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>();

            // PushObject keeps the reference in the managed stack list and returns the pointer
            // just past it, which becomes the new top.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
