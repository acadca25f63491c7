// A host for the bindings: a domain with the engine's value-type binders, CLRBindings.Initialize,
// a few calls through each binding's redirections on objects made here, then Shutdown.
using System;
using System.Collections.Generic;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Generated;
using ILRuntime.Runtime.Intepreter;
using UnityEngine;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using NestedTable = System.Collections.Generic.Dictionary<long, System.Collections.Generic.Dictionary<long, Sproto.SprotoTypeBaseAdaptor.Adaptor>>;

static class Program
{
    static void Main()
    {
        var app = new AppDomain();
        app.RegisterValueTypeBinder(typeof(Vector3), new ValueTypeBinder<Vector3>());
        app.RegisterValueTypeBinder(typeof(Quaternion), new ValueTypeBinder<Quaternion>());
        app.RegisterValueTypeBinder(typeof(Vector2), new ValueTypeBinder<Vector2>());
        CLRBindings.Initialize(app);
        Console.WriteLine("binders cached: Vector3={0} Quaternion={1} Vector2={2}", CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null,
            CLRBindings.s_UnityEngine_Quaternion_Binding_Binder != null, CLRBindings.s_UnityEngine_Vector2_Binding_Binder != null);

        using (var intp = new ILIntepreter(app))
        {
            Type timers = typeof(List<Priveza.Timer>);
            var list = intp.Invoke(timers.GetConstructor(Type.EmptyTypes));
            intp.Invoke(timers.GetMethod("Add"), list, new Priveza.Timer());
            intp.Invoke(timers.GetMethod("Add"), list, new Priveza.Timer());
            var enumerator = (List<Priveza.Timer>.Enumerator)intp.Invoke(timers.GetMethod("GetEnumerator"), list);
            Console.WriteLine("List<Timer>: ctor, Add x2 -> Count={0}; GetEnumerator -> MoveNext={1}", ((List<Priveza.Timer>)list).Count, enumerator.MoveNext());

            Type table = typeof(NestedTable);
            var nested = intp.Invoke(table.GetConstructor(Type.EmptyTypes));
            var inner = new Dictionary<long, Sproto.SprotoTypeBaseAdaptor.Adaptor> { { 7L, new Sproto.SprotoTypeBaseAdaptor.Adaptor() } };
            intp.Invoke(table.GetMethod("set_Item"), nested, 1L, inner);
            intp.Invoke(table.GetMethod("set_Item"), nested, 2L, new Dictionary<long, Sproto.SprotoTypeBaseAdaptor.Adaptor>());
            object[] tryArgs = { nested, 1L, null };
            bool found = (bool)intp.Invoke(table.GetMethod("TryGetValue"), tryArgs);
            Console.WriteLine("Dictionary<long, Dictionary<long, Adaptor>>: set 1,2 -> ContainsKey(2)={0} ContainsKey(3)={1} this[1].Count={2} TryGetValue(1)={3} out.Count={4}",
                intp.Invoke(table.GetMethod("ContainsKey"), nested, 2L), intp.Invoke(table.GetMethod("ContainsKey"), nested, 3L),
                ((Dictionary<long, Sproto.SprotoTypeBaseAdaptor.Adaptor>)intp.Invoke(table.GetMethod("get_Item"), nested, 1L)).Count, found, ((Dictionary<long, Sproto.SprotoTypeBaseAdaptor.Adaptor>)tryArgs[2]).Count);
            intp.Invoke(table.GetMethod("Clear"), nested);
            Console.WriteLine("  Clear -> Count={0}", ((NestedTable)nested).Count);

            var items = new List<IGGGameItem> { new IGGGameItem("16670", 1000, 500, MelsaNia.JALVEDORGameItemType.JALVEDORGameItemTypeCash, MelsaNia.JALVEDORGameItemFlag.JALVEDORGameItemFlagNew) };
            Type itemEnumerator = typeof(List<IGGGameItem>.Enumerator);
            object[] self = { items.GetEnumerator() };
            bool moved = (bool)intp.Invoke(itemEnumerator.GetMethod("MoveNext"), self);
            Console.WriteLine("List<IGGGameItem>.Enumerator: MoveNext={0} Current={1} MoveNext={2} default={3}", moved,
                ((IGGGameItem)intp.Invoke(itemEnumerator.GetMethod("get_Current"), self)).getId(), intp.Invoke(itemEnumerator.GetMethod("MoveNext"), self), app.CreateDefaultInstance(itemEnumerator));

            var go = new GameObject("Canvas");
            var canvas = go.AddComponent<Canvas>();
            Type component = typeof(Component);
            Console.WriteLine("Component: gameObject={0} GetComponent<Canvas>={1} GetComponent<Animator>={2}", ((GameObject)intp.Invoke(component.GetMethod("get_gameObject"), canvas)).name,
                intp.Invoke(component.GetMethod("GetComponent", Type.EmptyTypes).MakeGenericMethod(typeof(Canvas)), canvas) == canvas,
                intp.Invoke(component.GetMethod("GetComponent", Type.EmptyTypes).MakeGenericMethod(typeof(Animator)), canvas) ?? "null");

            var href = new GameObject("Link").AddComponent<Client.HrefText>();
            href.onHrefClick.AddListener(h => Console.WriteLine("  href clicked: " + h));
            var onHrefClick = (UnityEngine.Events.UnityEvent<string>)intp.Invoke(typeof(Client.HrefText).GetMethod("get_onHrefClick"), href);
            Console.WriteLine("HrefText: onHrefClick is the text's event={0}", onHrefClick == href.onHrefClick);
            onHrefClick.Invoke("https://forum.example/topic/1");
        }

        CLRBindings.Shutdown(app);
        Console.WriteLine("after Shutdown: binders cached={0}", CLRBindings.s_UnityEngine_Vector3_Binding_Binder != null);
    }
}
