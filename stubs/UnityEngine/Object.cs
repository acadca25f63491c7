// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Transform, Behaviour, MonoBehaviour): a live object tree with Unity's lifecycle messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>An object whose scene has ended tests false, as a destroyed one does in Unity.</summary>
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        internal virtual bool destroyed { get { return false; } }

        public static T Instantiate<T>(T original) where T : Object { return Instantiate(original, null); }

        /// <summary>
        /// Position and rotation are ignored in this stub, whereas Unity places the clone at them.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return Instantiate(original, null); }

        /// <summary>Clones the original's whole tree under parent; references inside the tree point at the copies.</summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = source.CloneTree(map);
            foreach (var pair in map) if (pair.Value is Component c) c.CopyFieldsFrom((Component)pair.Key, map);
            copy.name = source.name + "(Clone)";
            foreach (var go in copy.SelfAndDescendants()) go.live = true;
            if (parent != null) copy.transform.parent = parent; else GameObject.roots.Add(copy);
            copy.RefreshActive();
            return (T)map[original];
        }

        /// <summary>
        /// This does nothing in this stub, whereas Unity keeps the object alive when a new scene
        /// loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        /// <summary>
        /// This gives the bare name, whereas Unity appends the type in parentheses.
        /// </summary>
        public override string ToString() { return name; }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool live;
        internal bool ended;
        internal override bool destroyed { get { return ended; } }
        bool activeSelfValue = true;
        bool activeInHierarchyValue;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool live)
        {
            this.name = name;
            this.live = live;
            AddComponent<Transform>();
            if (live) roots.Add(this);
            RefreshActive();
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activeSelfValue; } }
        public bool activeInHierarchy { get { return activeInHierarchyValue; } }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (activeInHierarchyValue && c is MonoBehaviour mb) mb.Activate();
            return c;
        }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            activeSelfValue = value;
            RefreshActive();
        }

        /// <summary>Recomputes activeInHierarchy down the tree, sending Awake/OnEnable/OnDisable where it changes.</summary>
        internal void RefreshActive()
        {
            Transform parent = transform.parent;
            bool now = live && activeSelfValue && (parent == null || parent.gameObject.activeInHierarchy);
            if (now != activeInHierarchyValue)
            {
                activeInHierarchyValue = now;
                foreach (var c in components.ToArray())
                {
                    if (!(c is MonoBehaviour mb) || activeInHierarchyValue != now) continue;
                    if (now) mb.Activate(); else mb.Deactivate();
                }
            }
            foreach (var child in transform.children.ToArray()) child.gameObject.RefreshActive();
        }

        public T GetComponent<T>() { return (T)(object)components.FirstOrDefault(c => c is T); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
        /// <summary>
        /// This and the next method also search inactive objects, whereas Unity's forms without
        /// includeInactive skip them.
        /// </summary>
        public T GetComponentInChildren<T>() { return SelfAndDescendants().SelectMany(g => g.components).OfType<T>().FirstOrDefault(); }
        public T[] GetComponentsInChildren<T>() { return SelfAndDescendants().SelectMany(g => g.components).OfType<T>().ToArray(); }

        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        internal IEnumerable<GameObject> SelfAndDescendants()
        {
            yield return this;
            foreach (var child in transform.children.ToArray())
                foreach (var go in child.gameObject.SelfAndDescendants()) yield return go;
        }

        internal GameObject CloneTree(Dictionary<Object, Object> map)
        {
            var copy = new GameObject(name, false);
            copy.activeSelfValue = activeSelfValue;
            map[this] = copy;
            map[transform] = copy.transform;
            foreach (var c in components.Skip(1))
            {
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.gameObject = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in transform.children) child.gameObject.CloneTree(map).transform.parent = copy.transform;
            return copy;
        }

        /// <summary>Every live root object; the frame runner walks these.</summary>
        internal static readonly List<GameObject> roots = new List<GameObject>();
    }

    public class Component : Object
    {
        internal GameObject go;
        internal override bool destroyed { get { return go != null && go.ended; } }

        public GameObject gameObject { get { return go; } internal set { go = value; name = value.name; } }
        public Transform transform { get { return go.transform; } }

        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public T[] GetComponents<T>() { return go.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }
        public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }

        /// <summary>Copies what Unity serializes (public and [SerializeField] fields, not [NonSerialized] ones), re-pointing references into the cloned tree.</summary>
        internal void CopyFieldsFrom(Component source, Dictionary<Object, Object> map)
        {
            for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if ((f.Attributes & FieldAttributes.NotSerialized) != 0 || (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)) continue;
                    object value = f.GetValue(source);
                    // Values are shared, not copied: a list field in the clone is the source's own
                    // list, whereas Unity's Instantiate gives the clone a separate copy.
                    if (value is Object o && map.TryGetValue(o, out Object mapped)) value = mapped;
                    f.SetValue(this, value);
                }
            }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentValue;

        public Transform parent
        {
            get { return parentValue; }
            set
            {
                if (parentValue == value) return;
                if (parentValue != null) parentValue.children.Remove(this); else GameObject.roots.Remove(go);
                parentValue = value;
                if (value != null) value.children.Add(this); else if (go.live) GameObject.roots.Add(go);
                if (go.live) go.RefreshActive();
            }
        }

        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
    }

    public class RectTransform : Transform { }

    public class Behaviour : Component
    {
        /// <summary>
        /// Here this is a plain field, so setting it sends no OnEnable or OnDisable, unlike Unity's
        /// property.
        /// </summary>
        public bool enabled = true;
    }

    /// <summary>Script base class. Lifecycle messages are found by name, as Unity does, in the most derived class declaring them.</summary>
    public class MonoBehaviour : Behaviour
    {
        bool awoken, enableSent;
        internal bool started;
        internal readonly List<IEnumerator> coroutines = new List<IEnumerator>();

        internal void Activate()
        {
            if (!awoken) { awoken = true; Send("Awake"); }
            if (go.activeInHierarchy && enabled && !enableSent) { enableSent = true; Send("OnEnable"); }
        }

        internal void Deactivate()
        {
            coroutines.Clear();
            if (enableSent) { enableSent = false; Send("OnDisable"); }
        }

        internal bool Runs { get { return go.activeInHierarchy && enabled && awoken; } }

        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        internal void Send(string message)
        {
            MethodInfo m;
            if (!messages.TryGetValue((GetType(), message), out m))
            {
                for (Type t = GetType(); t != typeof(MonoBehaviour) && m == null; t = t.BaseType)
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[(GetType(), message)] = m;
            }
            if (m == null) return;
            try { m.Invoke(this, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        /// <summary>Runs the routine to its first yield now, then once a frame while what it yielded says so.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!go.activeInHierarchy) throw new InvalidOperationException("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
            if (Engine.Step(routine)) coroutines.Add(routine);
            return new Coroutine();
        }
    }

    public sealed class Coroutine { }
}
