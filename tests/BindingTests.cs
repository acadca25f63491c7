using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Generated;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UnityEngine;
using Xunit;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
using Inner = System.Collections.Generic.Dictionary<long, Sproto.SprotoTypeBaseAdaptor.Adaptor>;
using Table = System.Collections.Generic.Dictionary<long, System.Collections.Generic.Dictionary<long, Sproto.SprotoTypeBaseAdaptor.Adaptor>>;

public class BindingTests : EngineTest
{
    /// <summary>
    /// xUnit makes a new instance for each test, so redirections registered in one test never reach
    /// another.
    /// </summary>
    readonly AppDomain app = new AppDomain();
    readonly ILIntepreter intp;

    public BindingTests() { intp = new ILIntepreter(app); }

    [Fact]
    public void HrefTextGetterReturnsTheTextsEvent()
    {
        Client_HrefText_Binding.Register(app);
        var text = new GameObject("Link").AddComponent<Client.HrefText>();
        // Calling through the interpreter goes through the registered redirection. Assert.Same
        // checks that the getter hands back the text's own event object.
        Assert.Same(text.onHrefClick, intp.Invoke(typeof(Client.HrefText).GetMethod("get_onHrefClick"), text));
    }

    [Fact]
    public void NestedTableConstructSetGetContainsTryGetAndClear()
    {
        System_Collections_Generic_Dictionary_2_Int64_Dictionary_2_Int64_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding.Register(app);
        Type t = typeof(Table);
        var table = (Table)intp.Invoke(t.GetConstructor(Type.EmptyTypes));
        var inner = new Inner();

        // set_Item, get_Item and the rest are the indexer accessors and methods, called by name as
        // script code would call them.
        intp.Invoke(t.GetMethod("set_Item"), table, 5L, inner);
        Assert.Same(inner, table[5L]);
        Assert.Same(inner, intp.Invoke(t.GetMethod("get_Item"), table, 5L));
        Assert.Equal(true, intp.Invoke(t.GetMethod("ContainsKey"), table, 5L));
        Assert.Equal(false, intp.Invoke(t.GetMethod("ContainsKey"), table, 6L));

        // The out argument is the third array slot, and the call writes the result back into it.
        object[] found = { table, 5L, null };
        Assert.Equal(true, intp.Invoke(t.GetMethod("TryGetValue"), found));
        Assert.Same(inner, found[2]);
        object[] missing = { table, 6L, new Inner() };
        Assert.Equal(false, intp.Invoke(t.GetMethod("TryGetValue"), missing));
        // A missing key overwrites the preset value with null, as Dictionary.TryGetValue does.
        Assert.Null(missing[2]);

        intp.Invoke(t.GetMethod("Clear"), table);
        Assert.Empty(table);
    }

    [Fact]
    public unsafe void HandlersPopTheirArgumentsAndPushOnlyTheirResult()
    {
        System_Collections_Generic_Dictionary_2_Int64_Dictionary_2_Int64_Sproto_SprotoTypeBaseAdaptor_Binding_Adaptor_Binding.Register(app);
        // Four slots are enough for the two arguments pushed below.
        var stack = stackalloc StackObject[4];
        var managed = intp.ManagedStack;
        var table = new Table { { 1L, new Inner() } };
        MethodBase containsKey = typeof(Table).GetMethod("ContainsKey"), clear = typeof(Table).GetMethod("Clear");

        StackObject* esp = ILIntepreter.PushObject(ILIntepreter.PushObject(stack, managed, table), managed, 1L);
        StackObject* ret = app.GetRedirection(containsKey)(intp, esp, managed, new CLRMethod(containsKey), false);
        // ContainsKey pops the table and the key, then leaves the bool as Integer 1 in the first
        // slot. The returned pointer is therefore one past the base, and the managed stack no
        // longer holds the table.
        Assert.True(ret == stack + 1 && stack->ObjectType == ObjectTypes.Integer && stack->Value == 1);
        Assert.Empty(managed);

        esp = ILIntepreter.PushObject(stack, managed, table);
        ret = app.GetRedirection(clear)(intp, esp, managed, new CLRMethod(clear), false);
        // Clear returns void, so after its one argument is popped the pointer is back at the base.
        Assert.True(ret == stack);
        Assert.Empty(managed);
    }

    [Fact]
    public void TimerListConstructAddEnumerateAndClear()
    {
        System_Collections_Generic_List_1_Timer_Binding.Register(app);
        Type t = typeof(List<Priveza.Timer>);
        var list = (List<Priveza.Timer>)intp.Invoke(t.GetConstructor(Type.EmptyTypes));
        Priveza.Timer a = new Priveza.Timer(), b = new Priveza.Timer();

        intp.Invoke(t.GetMethod("Add"), list, a);
        intp.Invoke(t.GetMethod("Add"), list, b);
        Assert.Equal(new[] { a, b }, list);
        // The enumerator is a struct, so this is a boxed copy, separate from any enumerator the
        // list holds.
        var e = (List<Priveza.Timer>.Enumerator)intp.Invoke(t.GetMethod("GetEnumerator"), list);
        Assert.True(e.MoveNext() && e.Current == a);

        intp.Invoke(t.GetMethod("Clear"), list);
        Assert.Empty(list);
    }

    [Fact]
    public void GameItemEnumeratorAdvancesTheScriptsCopyAndStopsAtTheEnd()
    {
        System_Collections_Generic_List_1_IGGGameItem_Binding_Enumerator_Binding.Register(app);
        Type t = typeof(List<IGGGameItem>.Enumerator);
        var item = new IGGGameItem("1", 10, 0, MelsaNia.JALVEDORGameItemType.JALVEDORGameItemTypeCash, MelsaNia.JALVEDORGameItemFlag.JALVEDORGameItemFlagNew);
        // The boxed enumerator lives in self[0]. MoveNext has to write its advanced state back
        // there, otherwise get_Current and the second MoveNext would still see the start.
        object[] self = { new List<IGGGameItem> { item }.GetEnumerator() };

        Assert.Equal(true, intp.Invoke(t.GetMethod("MoveNext"), self));
        Assert.Same(item, intp.Invoke(t.GetMethod("get_Current"), self));
        Assert.Equal(false, intp.Invoke(t.GetMethod("MoveNext"), self));
        // A script's default value for this struct type must still be a real enumerator instance.
        Assert.IsType<List<IGGGameItem>.Enumerator>(app.CreateDefaultInstance(t));
    }

    [Fact]
    public void ComponentMembersAndGenericGetComponentForms()
    {
        UnityEngine_Component_Binding.Register(app);
        Type t = typeof(Component);
        var go = new GameObject("Root");
        var canvas = go.AddComponent<Canvas>();
        var child = new GameObject("Child");
        child.transform.parent = go.transform;
        var animation = child.AddComponent<Animation>();
        // This picks the generic method definition, not the Type-argument overload of the same
        // name, and closes it over arg.
        MethodInfo Generic(string name, Type arg) => Array.Find(t.GetMethods(), m => m.Name == name && m.IsGenericMethodDefinition).MakeGenericMethod(arg);

        Assert.Same(go, intp.Invoke(t.GetMethod("get_gameObject"), canvas));
        Assert.Same(go.transform, intp.Invoke(t.GetMethod("get_transform"), canvas));
        Assert.Same(canvas, intp.Invoke(Generic("GetComponent", typeof(Canvas)), canvas));
        Assert.Null(intp.Invoke(Generic("GetComponent", typeof(Animator)), canvas));
        // The search starts at the canvas's object and reaches the child's Animation.
        Assert.Equal(new[] { animation }, intp.Invoke(Generic("GetComponentsInChildren", typeof(Animation)), canvas));
        // From the child, the search climbs to the root's Canvas.
        Assert.Same(canvas, intp.Invoke(Generic("GetComponentInParent", typeof(Canvas)), animation));
    }

    [Fact]
    public void InitializeCachesTheDomainsValueTypeBindersAndShutdownClearsThem()
    {
        var vector3 = new ValueTypeBinder<Vector3>();
        app.RegisterValueTypeBinder(typeof(Vector3), vector3);
        app.RegisterValueTypeBinder(typeof(Vector2), new ValueTypeBinder<Vector2>());

        // Initialize caches the binders the domain already has. Quaternion has none, so its slot
        // stays null. Initialize also registers the generated redirections, HrefText's getter
        // among them.
        CLRBindings.Initialize(app);
        Assert.Same(vector3, CLRBindings.s_UnityEngine_Vector3_Binding_Binder);
        Assert.NotNull(CLRBindings.s_UnityEngine_Vector2_Binding_Binder);
        Assert.Null(CLRBindings.s_UnityEngine_Quaternion_Binding_Binder);
        Assert.NotNull(app.GetRedirection(typeof(Client.HrefText).GetMethod("get_onHrefClick")));

        // Shutdown nulls the static caches, which would otherwise keep this domain's binders for
        // later tests.
        CLRBindings.Shutdown(app);
        Assert.Null(CLRBindings.s_UnityEngine_Vector3_Binding_Binder);
        Assert.Null(CLRBindings.s_UnityEngine_Vector2_Binding_Binder);
    }
}
