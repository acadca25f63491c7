/*
 * Redirects calls that interpreted ILRuntime code makes on certain UnityEngine.Component members
 * to direct native calls. The redirected members are the gameObject and transform getters and a
 * fixed list of closed generic component lookups. Register binds the two getters directly. It then
 * groups Component's generic method definitions by name so RegisterGeneric can close one of them
 * over a single type argument and bind it to a handler. Every handler goes through Redirect, which
 * takes the instance from the top interpreter stack slot, runs a lambda on it and pushes the
 * result into that same slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds only static members; the handlers are reached only through the redirections that
    /// Register installs on an AppDomain.
    /// </summary>
    internal unsafe class UnityEngine_Component_Binding
    {
        /// <summary>
        /// Installs every redirection on the given AppDomain: first the two parameterless property
        /// getters, then one closed generic method per RegisterGeneric call.
        /// </summary>
        public static void Register(AppDomain app)
        {
            // DeclaredOnly limits the two getter lookups to members declared on Component itself,
            // so members inherited from base classes are not matched here.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(UnityEngine.Component);

            // An empty argument array selects the parameterless overload, and property getters are
            // looked up by their compiled accessor names such as get_gameObject.
            args = new Type[] { };
            method = type.GetMethod("get_gameObject", flag, null, args, null);
            // The redirection is keyed by the MethodBase, so only calls that resolve to this exact
            // getter are diverted to get_gameObject_0.
            app.RegisterCLRMethodRedirection(method, get_gameObject_0);
            args = new Type[] { };
            method = type.GetMethod("get_transform", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_transform_1);

            // Maps a method name to all generic method definitions with that name, because a name
            // such as GetComponentsInChildren can have several generic overloads that differ in
            // signature.
            Dictionary<string, List<MethodInfo>> genericMethods = new Dictionary<string, List<MethodInfo>>();
            List<MethodInfo> lst = null;
            // Unlike the getter lookups, GetMethods() is called without the flag, so it lists
            // public members, inherited ones included, and generic definitions from base types can
            // also enter the table.
            foreach (MethodInfo m in type.GetMethods())
            {
                if (m.IsGenericMethodDefinition)
                {
                    // The first definition seen for a name creates its list; later overloads with
                    // that name are appended to the same list.
                    if (!genericMethods.TryGetValue(m.Name, out lst))
                    {
                        lst = new List<MethodInfo>();
                        genericMethods[m.Name] = lst;
                    }
                    lst.Add(m);
                }
            }

            // Each call passes the method name, the one type argument, the return type the closed
            // method must have and its handler. Plural lookups expect an array return, for example
            // BoxCollider[] for GetComponentsInChildren with BoxCollider.
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(UnityEngine.RectTransform), typeof(UnityEngine.RectTransform), GetComponent_2);
            // GetComponentsInChildren appears here with BoxCollider and later with Animation and
            // PolygonImage; each pairing yields a separate closed method and a separate handler.
            RegisterGeneric(app, genericMethods, "GetComponentsInChildren", typeof(UnityEngine.BoxCollider), typeof(UnityEngine.BoxCollider[]), GetComponentsInChildren_3);
            RegisterGeneric(app, genericMethods, "GetComponents", typeof(UnityEngine.RectTransform), typeof(UnityEngine.RectTransform[]), GetComponents_4);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(UnityEngine.Animation), typeof(UnityEngine.Animation), GetComponent_5);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(Client.GridCollideItem), typeof(Client.GridCollideItem), GetComponent_6);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(Client.TownBuilding), typeof(Client.TownBuilding), GetComponent_7);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(Client.MaskSprite), typeof(Client.MaskSprite), GetComponent_8);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(global::PatrolSoldier), typeof(global::PatrolSoldier), GetComponent_9);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(UnityEngine.BoxCollider), typeof(UnityEngine.BoxCollider), GetComponent_10);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(Client.GridCollideMgr), typeof(Client.GridCollideMgr), GetComponent_11);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(global::TownBuildingContainer), typeof(global::TownBuildingContainer), GetComponent_12);
            RegisterGeneric(app, genericMethods, "GetComponentsInChildren", typeof(UnityEngine.Animation), typeof(UnityEngine.Animation[]), GetComponentsInChildren_13);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(Client.GrayChildrens), typeof(Client.GrayChildrens), GetComponent_14);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(UnityEngine.Canvas), typeof(UnityEngine.Canvas), GetComponent_15);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(global::ChangeSpriteColor), typeof(global::ChangeSpriteColor), GetComponent_16);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(UnityEngine.MeshRenderer), typeof(UnityEngine.MeshRenderer), GetComponent_17);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(UnityEngine.UI.LanguageText), typeof(UnityEngine.UI.LanguageText), GetComponent_18);
            RegisterGeneric(app, genericMethods, "GetComponentsInChildren", typeof(UnityEngine.UI.PolygonImage), typeof(UnityEngine.UI.PolygonImage[]), GetComponentsInChildren_19);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(UnityEngine.Animator), typeof(UnityEngine.Animator), GetComponent_20);
            // GetComponentInChildren and GetComponentInParent are registered the same way; only
            // the name in the table and the handler differ.
            RegisterGeneric(app, genericMethods, "GetComponentInChildren", typeof(UnityEngine.Camera), typeof(UnityEngine.Camera), GetComponentInChildren_21);
            RegisterGeneric(app, genericMethods, "GetComponentInChildren", typeof(Spine.Unity.SkeletonAnimation), typeof(Spine.Unity.SkeletonAnimation), GetComponentInChildren_22);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(UnityEngine.UI.PolygonImage), typeof(UnityEngine.UI.PolygonImage), GetComponent_23);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(Client.ScrollView), typeof(Client.ScrollView), GetComponent_24);
            RegisterGeneric(app, genericMethods, "GetComponentInParent", typeof(UnityEngine.Canvas), typeof(UnityEngine.Canvas), GetComponentInParent_25);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(UnityEngine.UI.Text), typeof(UnityEngine.UI.Text), GetComponent_26);
            RegisterGeneric(app, genericMethods, "GetComponentInChildren", typeof(UnityEngine.UI.PolygonImage), typeof(UnityEngine.UI.PolygonImage), GetComponentInChildren_27);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(Client.UIPressBtn), typeof(Client.UIPressBtn), GetComponent_28);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(UnityEngine.UI.ScrollRect), typeof(UnityEngine.UI.ScrollRect), GetComponent_29);
            RegisterGeneric(app, genericMethods, "GetComponent", typeof(global::ArabLayoutCompment), typeof(global::ArabLayoutCompment), GetComponent_30);
        }

        /// <summary>
        /// Closes one generic definition over typeArgument and registers the handler for that
        /// closed method. If nothing matches, it registers nothing and reports no error.
        /// </summary>
        private static void RegisterGeneric(AppDomain app, Dictionary<string, List<MethodInfo>> genericMethods, string name, Type typeArgument, Type returnType, CLRRedirectionDelegate redirection)
        {
            List<MethodInfo> lst;
            // A name with no generic definitions in the table is skipped silently, leaving calls
            // to it unredirected.
            if (!genericMethods.TryGetValue(name, out lst))
                return;
            // Every lookup registered here takes exactly one type argument.
            Type[] args = new Type[] { typeArgument };
            foreach (MethodInfo m in lst)
            {
                // A candidate is accepted only when the extension reports that its generic
                // parameters and return type match the single type argument and returnType.
                if (ILRuntime.Runtime.Extensions.MatchGenericParameters(m, args, returnType))
                {
                    // The redirection is keyed on the closed method (for example GetComponent with
                    // RectTransform), not on the open definition. Each type argument therefore
                    // needs its own registration.
                    MethodBase method = m.MakeGenericMethod(args);
                    app.RegisterCLRMethodRedirection(method, redirection);
                    // Only the first matching overload in the list is registered. When several
                    // overloads pass the check, the order returned by GetMethods decides which one
                    // is redirected.
                    break;
                }
            }
        }

        /// <summary>
        /// Shared body of every handler: each redirected member takes no arguments besides the
        /// instance, so the stack holds just one value for the call.
        /// </summary>
        private static StackObject* Redirect(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, Func<UnityEngine.Component, object> call)
        {
            AppDomain __domain = __intp.AppDomain;
            // The result slot and the instance slot are both esp minus 1. The result overwrites
            // the instance, so the call pops one value and pushes one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Reads the object from the stack slot and converts it to a Component through
            // CheckCLRTypes before the cast.
            UnityEngine.Component instance_of_this_method = (UnityEngine.Component)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(UnityEngine.Component), StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before the result is written into it, because the same
            // slot receives the return value.
            __intp.Free(ptr_of_this_method);
            // The lambda does the real lookup. Unity's single-component lookups return null when
            // nothing is found, and the plural ones return an array.
            object result_of_this_method = call(instance_of_this_method);
            // Writes the result into the slot that held the instance; the pointer PushObject
            // returns is handed back to the interpreter as the outcome of the call.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Like every handler here, it ignores __method and isNewObj, since the member it serves is
        /// fixed and is never a constructor.
        /// </summary>
        private static StackObject* get_gameObject_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // Returns the GameObject that the component is attached to.
            return Redirect(__intp, __esp, __mStack, c => c.gameObject);
        }

        private static StackObject* get_transform_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // Returns the Transform of the component's GameObject.
            return Redirect(__intp, __esp, __mStack, c => c.transform);
        }

        private static StackObject* GetComponent_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // GetComponent looks only at the component's own GameObject, not its children or
            // parents.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<UnityEngine.RectTransform>());
        }

        private static StackObject* GetComponentsInChildren_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // GetComponentsInChildren searches the GameObject itself and its descendants and
            // returns an array, which is empty when nothing matches.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponentsInChildren<UnityEngine.BoxCollider>());
        }

        private static StackObject* GetComponents_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // GetComponents returns every RectTransform on the same GameObject as an array.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponents<UnityEngine.RectTransform>());
        }

        private static StackObject* GetComponent_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<UnityEngine.Animation>());
        }

        private static StackObject* GetComponent_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // Types in the Client namespace are looked up the same way as engine types; the closed
            // method registered in Register must use the same type argument as this lambda.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<Client.GridCollideItem>());
        }

        private static StackObject* GetComponent_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<Client.TownBuilding>());
        }

        private static StackObject* GetComponent_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<Client.MaskSprite>());
        }

        private static StackObject* GetComponent_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // global:: makes the compiler resolve the type from the root namespace rather than
            // from the nearby ILRuntime.Runtime namespaces.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<global::PatrolSoldier>());
        }

        private static StackObject* GetComponent_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<UnityEngine.BoxCollider>());
        }

        private static StackObject* GetComponent_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<Client.GridCollideMgr>());
        }

        private static StackObject* GetComponent_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<global::TownBuildingContainer>());
        }

        private static StackObject* GetComponentsInChildren_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The plural form returns Animation[], which is why Register passes an array type as
            // its expected return type.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponentsInChildren<UnityEngine.Animation>());
        }

        private static StackObject* GetComponent_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<Client.GrayChildrens>());
        }

        private static StackObject* GetComponent_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<UnityEngine.Canvas>());
        }

        private static StackObject* GetComponent_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<global::ChangeSpriteColor>());
        }

        private static StackObject* GetComponent_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<UnityEngine.MeshRenderer>());
        }

        private static StackObject* GetComponent_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<UnityEngine.UI.LanguageText>());
        }

        private static StackObject* GetComponentsInChildren_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponentsInChildren<UnityEngine.UI.PolygonImage>());
        }

        private static StackObject* GetComponent_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<UnityEngine.Animator>());
        }

        private static StackObject* GetComponentInChildren_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // GetComponentInChildren returns the first match on the GameObject or its descendants,
            // and null when there is none.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponentInChildren<UnityEngine.Camera>());
        }

        private static StackObject* GetComponentInChildren_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // Resolves a component type from the Spine.Unity namespace through the same path as
            // the engine types.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponentInChildren<Spine.Unity.SkeletonAnimation>());
        }

        private static StackObject* GetComponent_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<UnityEngine.UI.PolygonImage>());
        }

        private static StackObject* GetComponent_24(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<Client.ScrollView>());
        }

        private static StackObject* GetComponentInParent_25(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // GetComponentInParent searches the GameObject itself and then its ancestors,
            // returning the first Canvas it finds.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponentInParent<UnityEngine.Canvas>());
        }

        private static StackObject* GetComponent_26(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<UnityEngine.UI.Text>());
        }

        private static StackObject* GetComponentInChildren_27(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The single-result counterpart of GetComponentsInChildren_19 for the same type; it is
            // a different closed method, so it has its own registration.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponentInChildren<UnityEngine.UI.PolygonImage>());
        }

        private static StackObject* GetComponent_28(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<Client.UIPressBtn>());
        }

        private static StackObject* GetComponent_29(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<UnityEngine.UI.ScrollRect>());
        }

        private static StackObject* GetComponent_30(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // Last handler; its closed method is the final one bound in Register.
            return Redirect(__intp, __esp, __mStack, c => c.GetComponent<global::ArabLayoutCompment>());
        }
    }
}
