// Stand-in for the Unity engine's core services (Debug, Application, SystemInfo, Resources), its
// value types and the engine components the project names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public enum LogType { Error, Assert, Warning, Log, Exception }

    /// <summary>Writes to standard output and raises Application.logMessageReceived.</summary>
    public static class Debug
    {
        public static void Log(object message) { Write(message, LogType.Log); }
        public static void LogFormat(string format, params object[] args) { Write(string.Format(format, args), LogType.Log); }
        public static void LogWarning(object message) { Write(message, LogType.Warning); }
        public static void LogError(object message) { Write(message, LogType.Error); }
        public static void LogException(Exception exception) { Write(exception, LogType.Exception); }

        static void Write(object message, LogType type)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
            Application.Raise(text, type);
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;

        /// <summary>The project's Assets folder as shipped beside the program.</summary>
        public static string dataPath { get { return Path.Combine(AppContext.BaseDirectory, "Assets"); } }
        public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }

        /// <summary>The player's writable folder, beside the program (PersistentData).</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Path.Combine(AppContext.BaseDirectory, "PersistentData");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>No browser on this machine: the address is printed.</summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

        internal static void Raise(string text, LogType type)
        {
            var handler = logMessageReceived;
            // The stack trace is always empty here, whereas Unity passes the message's stack
            // trace.
            if (handler != null) handler(text, "", type);
        }
    }

    public static class SystemInfo
    {
        /// <summary>Stable per machine: a hash of the machine id.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
                return Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(id))).ToLowerInvariant();
            }
        }
    }

    /// <summary>Loads prefabs from Assets/Resources/NAME.json: objects, their components by type name, and field values (references by path from the root).</summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object
        {
            if (!loaded.TryGetValue(path, out Object asset))
            {
                string file = Path.Combine(Application.dataPath, "Resources", path + ".json");
                if (!File.Exists(file)) return null;
                using (var doc = JsonDocument.Parse(File.ReadAllText(file)))
                {
                    var fields = new List<Action<GameObject>>();
                    GameObject root = Build(doc.RootElement, null, fields);
                    foreach (var f in fields) f(root);
                    asset = root;
                }
                loaded[path] = asset;
            }
            return asset as T;
        }

        static GameObject Build(JsonElement e, Transform parent, List<Action<GameObject>> fields)
        {
            var go = new GameObject(e.GetProperty("name").GetString(), false);
            go.transform.parent = parent;
            if (e.TryGetProperty("active", out JsonElement active) && !active.GetBoolean()) go.SetActive(false);
            if (e.TryGetProperty("components", out JsonElement comps))
            {
                foreach (JsonElement ce in comps.EnumerateArray())
                {
                    string typeName = ce.GetProperty("type").GetString();
                    Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null);
                    if (type == null) throw new TypeLoadException("Prefab component type not found: " + typeName);
                    Component c = type == typeof(Transform) ? go.transform : go.AddComponent(type);
                    if (!ce.TryGetProperty("fields", out JsonElement values)) continue;
                    foreach (JsonProperty p in values.EnumerateObject())
                    {
                        JsonProperty prop = p;
                        fields.Add(root => SetMember(c, prop.Name, prop.Value, root));
                    }
                }
            }
            if (e.TryGetProperty("children", out JsonElement children))
                foreach (JsonElement child in children.EnumerateArray()) Build(child, go.transform, fields);
            return go;
        }

        static void SetMember(Component c, string member, JsonElement value, GameObject root)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo f = c.GetType().GetField(member, all);
            PropertyInfo p = f == null ? c.GetType().GetProperty(member, all) : null;
            Type type = f != null ? f.FieldType : p.PropertyType;
            object v;
            if (typeof(Object).IsAssignableFrom(type))
            {
                GameObject target = Find(root, value.GetString());
                v = type == typeof(GameObject) ? target : (object)target.GetComponent(type);
            }
            else v = value.Deserialize(type);
            if (f != null) f.SetValue(c, v); else p.SetValue(c, v);
        }

        static GameObject Find(GameObject root, string path)
        {
            GameObject go = root;
            foreach (string part in path.Split('/').Skip(1))
                go = go.transform.children.Select(t => t.gameObject).First(g => g.name == part);
            return go;
        }
    }

    public struct Vector2 { public float x, y; }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 zero { get { return new Vector3(); } }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color black { get { return new Color(0, 0, 0); } }
        public override string ToString() { return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
    }

    public enum SystemLanguage { ChineseSimplified = 40, ChineseTraditional = 41, English = 10, Japanese = 22, Korean = 23 }

    public class BoxCollider : Component { }
    public class MeshRenderer : Component { }
    public class Animation : Behaviour { }
    public class Animator : Behaviour { }
    public class Canvas : Behaviour { }
    public class Camera : Behaviour { }
}
