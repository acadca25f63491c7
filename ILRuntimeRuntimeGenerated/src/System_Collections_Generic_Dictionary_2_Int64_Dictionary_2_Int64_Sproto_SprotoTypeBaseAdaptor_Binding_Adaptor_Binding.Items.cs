using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// The key and indexer members registered by the other part of this class.
    /// </summary>
    partial class System_Collections_Generic_Dictionary_2_Int64_Dictionary_2_Int64_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding
    {
        /// <summary>
        /// Stack layout: the table at esp-2, the key (a Long slot) at esp-1.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* ContainsKey_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The bool result overwrites the table's slot. Returning __ret + 1 consumes two
            // arguments and leaves one value.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The key is a Long value slot, read in place. It refers to nothing in __mStack, so it
            // is not freed.
            System.Int64 @key = *(long*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>> instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>)typeof(System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The table's slot is freed only after ToObject has fetched the table, because __ret
            // reuses that slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ContainsKey(@key);

            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Integer;
            // The bool is pushed as an Integer slot holding 1 or 0.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Stack layout: the table at esp-3, the key at esp-2, the value at esp-1. Nothing is pushed.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* set_Item_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // All three arguments are consumed and nothing is pushed, so the stack shrinks to
            // __ret.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);

            // Arguments are taken from the top down. Each object slot is freed once its value has
            // been read.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor> @value = (System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>)typeof(System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Int64 @key = *(long*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>> instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>)typeof(System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Adds the key or replaces its inner table. A null inner table is stored as it is.
            instance_of_this_method[@key] = @value;

            return __ret;
        }

        /// <summary>
        /// Stack layout: the table at esp-2, the key at esp-1. The inner table goes into the table's slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Item_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Int64 @key = *(long*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>> instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>)typeof(System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Throws KeyNotFoundException when the key is absent. ContainsKey and TryGetValue do
            // not throw on a miss.
            var result_of_this_method = instance_of_this_method[@key];

            // PushObject writes the inner table, or null, into __ret and returns the slot after
            // it.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stack layout: the table at esp-3, the key at esp-2, and at esp-1 a reference to where the out value
        /// goes. The value is written back through that reference; the bool result goes into the table's slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* TryGetValue_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The slot at esp-1 is a reference. It is resolved only to read the current value and
            // is not freed, because the write-back below needs it.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            // This value is overwritten by the out argument. It is read only because the call
            // needs a variable of this type.
            System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor> @value = (System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>)typeof(System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Int64 @key = *(long*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>> instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>)typeof(System.Collections.Generic.Dictionary<System.Int64, System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // On a miss the out value is null, and that null is still written back.
            var result_of_this_method = instance_of_this_method.TryGetValue(@key, out @value);

            // The out value is written to wherever the reference points: a stack slot, an instance
            // field, a static field or an array element.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // There is no default case. Any other reference kind leaves the out value unwritten.
            switch(ptr_of_this_method->ObjectType)
            {
                case ILRuntime.Runtime.Stack.ObjectTypes.StackObjectReference:
                    {
                        var ___dst = ILRuntime.Runtime.Intepreter.ILIntepreter.ResolveReference(ptr_of_this_method);
                        object ___obj = @value;
                        // Object-typed destinations hold an index into __mStack, so that entry is
                        // replaced. Other destinations are value slots that UnboxObject fills.
                        if (___dst->ObjectType >= ILRuntime.Runtime.Stack.ObjectTypes.Object)
                        {
                            __mStack[___dst->Value] = ___obj;
                        }
                        else
                        {
                            ILRuntime.Runtime.Intepreter.ILIntepreter.UnboxObject(___dst, ___obj, __mStack, __domain);
                        }
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.FieldReference:
                    {
                        // For a field reference, Value indexes the owning object in __mStack and
                        // ValueLow is the field index.
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILRuntime.Runtime.Intepreter.ILTypeInstance)
                        {
                            ((ILRuntime.Runtime.Intepreter.ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = @value;
                        }
                        else
                        {
                            // An owner that is not an interpreted instance is a native object, so
                            // its field is set through its CLRType.
                            var ___type = __domain.GetType(___obj.GetType()) as ILRuntime.CLR.TypeSystem.CLRType;
                            ___type.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, @value);
                        }
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.StaticFieldReference:
                    {
                        // Value identifies the declaring type and ValueLow the static field.
                        // Interpreted types keep static fields in StaticInstance.
                        var ___type = __domain.GetType(ptr_of_this_method->Value);
                        if(___type is ILRuntime.CLR.TypeSystem.ILType)
                        {
                            ((ILRuntime.CLR.TypeSystem.ILType)___type).StaticInstance[ptr_of_this_method->ValueLow] = @value;
                        }
                        else
                        {
                            ((ILRuntime.CLR.TypeSystem.CLRType)___type).SetStaticFieldValue(ptr_of_this_method->ValueLow, @value);
                        }
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.ArrayReference:
                    {
                        // Value indexes the array in __mStack and ValueLow is the element index.
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as System.Collections.Generic.Dictionary<System.Int64, Sproto.SprotoTypeBaseAdaptor.Adaptor>[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = @value;
                    }
                    break;
            }

            // As in ContainsKey_1, the bool takes the table's slot and is the only value left on
            // the stack.
            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
