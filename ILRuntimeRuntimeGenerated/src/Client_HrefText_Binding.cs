using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class Client_HrefText_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Default | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Client.HrefText);
            args = new Type[]{};
            // DeclaredOnly means only a getter declared on HrefText itself matches; an inherited
            // one is not found.
            method = type.GetMethod("get_onHrefClick", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_onHrefClick_0);
        }

        /// <summary>
        /// Get onHrefClick value.
        /// </summary>
        static StackObject* get_onHrefClick_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result goes into the slot that held the instance, since the getter takes only
            // the instance and leaves one value.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Client.HrefText instance_of_this_method = (global::Client.HrefText)typeof(global::Client.HrefText).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance is read and its slot freed before the push, because PushObject at __ret
            // overwrites that same slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.onHrefClick;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
