// Stand-in for the Unity engine (UnityEngine): a plain engine that lets the game's scripts run
// without Unity. Objects, components and their Awake/Start/Update life, transforms, scenes,
// resources, PlayerPrefs and logging, with only the members that the scripts and the host call.
// Engine is the host's side: it registers scene builders and prefabs and runs the frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        internal string objectName;
        internal bool destroyed;
        public virtual string name { get { return objectName; } set { objectName = value; } }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object other) { return ReferenceEquals(this, other); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj) { Engine.Destroy(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            // Marks the root of a child object to be kept; Unity keeps only root objects and warns
            // for others.
            if (go != null) go.transform.Root.gameObject.kept = true;
        }
        /// <summary>
        /// The rotation is ignored here, while Unity applies it to the copy.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = Engine.Copy(original);
            copy.transform.position = position;
            return copy;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept, template;
        public Transform transform { get; private set; }

        public GameObject(string name) : this(name, false) { }
        internal GameObject(string name, bool template)
        {
            objectName = name;
            this.template = template;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            if (!template) Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (!template) Engine.Register(component);
            return component;
        }
        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
                if (c is T t && !c.destroyed) return t;
            return null;
        }
        /// <summary>
        /// Finds any object that is not destroyed or a prefab template, by exact name. Unity skips
        /// inactive objects and reads a name with '/' as a path, which here matches only an object
        /// named so.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => !o.destroyed && o.name == name);
        }
    }

    public class Component : Object
    {
        internal bool started;
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component { }
    public class MonoBehaviour : Behaviour { }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        public Vector3 localPosition;

        public Transform parent { get { return parentTransform; } }
        internal Transform Root { get { return parentTransform == null ? this : parentTransform.Root; } }
        /// <summary>
        /// Only parents' offsets are added, and rotation and scale are ignored, unlike Unity's full
        /// transform.
        /// </summary>
        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }
        // Keeps the world position, as Unity's SetParent does by default.
        public void SetParent(Transform newParent)
        {
            Vector3 world = position;
            if (parentTransform is not null) parentTransform.children.Remove(this);
            parentTransform = newParent;
            if (newParent is not null) newParent.children.Add(this);
            position = world;
        }
        /// <summary>
        /// Only a direct child is matched by name; Unity's Transform.Find also takes a path such as
        /// "a/b".
        /// </summary>
        public Transform Find(string name)
        {
            return children.FirstOrDefault(c => !c.gameObject.destroyed && c.gameObject.name == name);
        }
        public IEnumerable<Transform> Children { get { return children.Where(c => !c.gameObject.destroyed); } }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        // Unity compares vectors approximately.
        public static bool operator ==(Vector3 a, Vector3 b)
        {
            Vector3 d = a - b;
            return d.x * d.x + d.y * d.y + d.z * d.z < 1e-10f;
        }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object other) { return other is Vector3 v && this == v; }
        public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode(); }
        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public struct Quaternion
    {
        public static Quaternion identity { get { return new Quaternion(); } }
    }

    public class Texture2D : Object
    {
        public int width, height;
    }

    public class Sprite : Object
    {
        public Texture2D texture;
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            // The rect and pivot are ignored, and the sprite just wraps the whole texture under
            // its name.
            return new Sprite { texture = texture, objectName = texture.name };
        }
    }

    public static class Resources
    {
        // Pictures are PNG files in Resources/ beside the program; width and height come from the
        // file's header.
        public static Object Load(string path)
        {
            // Unity loads any asset type from a Resources folder; here only a .png file, and only
            // as a Texture2D that holds just its size.
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
            if (!File.Exists(file)) return null;
            byte[] png = File.ReadAllBytes(file);
            return new Texture2D { objectName = path, width = BigEndian(png, 16), height = BigEndian(png, 20) };
        }
        static int BigEndian(byte[] b, int i) { return b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3]; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogWarning(object message) { Console.Error.WriteLine("警告: " + message); }
        public static void LogException(Exception exception) { Console.Error.WriteLine("エラー: " + exception); }
    }

    public static class Time
    {
        /// <summary>
        /// Set to FrameStep by each Frame, unlike Unity, where it is the measured time of the last
        /// frame.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        public static int Range(int minInclusive, int maxExclusive) { return random.Next(minInclusive, maxExclusive); }
    }

    // Keeps its values in a file: UNITY_PLAYERPREFS names it, else one in the user's data folder.
    public static class PlayerPrefs
    {
        static string File_path
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "unity-game", "PlayerPrefs.txt");
                return path;
            }
        }
        static Dictionary<string, string> Read()
        {
            var values = new Dictionary<string, string>();
            if (File.Exists(File_path))
                foreach (string line in File.ReadAllLines(File_path))
                {
                    int tab = line.IndexOf('\t');
                    if (tab > 0) values[line.Substring(0, tab)] = Uri.UnescapeDataString(line.Substring(tab + 1));
                }
            return values;
        }
        public static bool HasKey(string key) { return Read().ContainsKey(key); }
        public static string GetString(string key) { return Read().TryGetValue(key, out string value) ? value : ""; }
        /// <summary>
        /// The file is read and rewritten on every call, while Unity keeps values in memory until
        /// PlayerPrefs.Save or quitting.
        /// </summary>
        public static void SetString(string key, string value)
        {
            var values = Read();
            values[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(File_path)));
            File.WriteAllLines(File_path, values.Select(kv => kv.Key + "\t" + Uri.EscapeDataString(kv.Value)));
        }
    }

    [AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }

    /// <summary>
    /// The host's side of the engine: scene builders, prefabs and the frame loop.
    /// </summary>
    public static class Engine
    {
        public const float FrameStep = 1f / 60f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static List<Component> components = new List<Component>();
        static readonly List<Object> toDestroy = new List<Object>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<Type, MethodInfo[]> messages = new Dictionary<Type, MethodInfo[]>();
        static List<Component> awaiting;
        static string pendingScene;
        internal static event Action frameEnded;

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }
        /// <summary>A template object: never found, started or updated; Instantiate makes live copies.</summary>
        public static GameObject Prefab(string name) { return new GameObject(name, true); }
        public static IEnumerable<GameObject> Objects { get { return objects.Where(o => !o.destroyed); } }
        public static IEnumerable<GameObject> Roots { get { return Objects.Where(o => o.transform.parent is null); } }

        internal static void Register(Component component)
        {
            components.Add(component);
            if (awaiting != null) awaiting.Add(component);
            else Call(component, 0);
        }

        /// <summary>Empties the world and opens a scene at once, as starting the program does.</summary>
        public static void Start(string scene)
        {
            foreach (GameObject o in objects) o.kept = false;
            pendingScene = null;
            Load(scene);
        }

        internal static void RequestLoad(string scene) { pendingScene = scene; }

        static void Load(string scene)
        {
            if (!scenes.TryGetValue(scene, out Action build))
            {
                Console.Error.WriteLine("シーン " + scene + " は登録されていません");
                return;
            }
            Destroy_marked(objects.Where(o => o.transform.parent is null && !o.kept).Cast<Object>().ToList());
            SceneManager.active = new Scene { name = scene };
            awaiting = new List<Component>();
            try { build(); }
            finally
            {
                List<Component> built = awaiting;
                awaiting = null;
                foreach (Component c in built) Call(c, 0);
            }
            SceneManager.Raise_sceneLoaded();
        }

        /// <summary>Runs one frame: Start for every new component, Update, then Destroy and scene loads.</summary>
        public static void Frame()
        {
            Time.deltaTime = FrameStep;
            for (int i = 0; i < components.Count; i++)
            {
                Component c = components[i];
                if (c.started || c.destroyed || c.gameObject.destroyed) continue;
                c.started = true;
                Call(c, 1);
            }
            // Components made during Update wait for the next frame's Start; the list is only
            // rebuilt at the end of the frame, so indexes stay put.
            for (int i = 0, count = components.Count; i < count; i++)
            {
                Component c = components[i];
                if (c.started && !c.destroyed && !c.gameObject.destroyed) Call(c, 2);
            }
            End_of_frame();
        }

        public static void Run(float seconds)
        {
            for (int frames = (int)Math.Round(seconds / FrameStep); frames > 0; frames--) Frame();
        }

        static void End_of_frame()
        {
            Destroy_marked(toDestroy.ToList());
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                Load(scene);
                Destroy_marked(toDestroy.ToList());
            }
            frameEnded?.Invoke();
        }

        internal static void Destroy(Object obj)
        {
            if (!(obj is null) && !toDestroy.Contains(obj)) toDestroy.Add(obj);
        }

        static void Destroy_marked(List<Object> marked)
        {
            foreach (Object obj in marked)
            {
                toDestroy.Remove(obj);
                if (obj.destroyed) continue;
                if (obj is GameObject go)
                {
                    go.transform.SetParent(null);
                    Destroy_tree(go);
                }
                else
                {
                    obj.destroyed = true;
                    if (obj is Component c) Call(c, 3);
                }
            }
            components = components.Where(c => !c.destroyed && !c.gameObject.destroyed).ToList();
            objects.RemoveAll(o => o.destroyed);
        }

        static void Destroy_tree(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components)
            {
                c.destroyed = true;
                Call(c, 3);
            }
            foreach (Transform child in go.transform.children.ToList()) Destroy_tree(child.gameObject);
        }

        // 0 Awake, 1 Start, 2 Update, 3 OnDestroy: the most derived one, private or not, as Unity calls it.
        // What the script throws is logged and the frame goes on, as Unity's player loop does.
        static void Call(Component c, int message)
        {
            Type type = c.GetType();
            if (!messages.TryGetValue(type, out MethodInfo[] found))
            {
                found = new[] { "Awake", "Start", "Update", "OnDestroy" }.Select(n => Message(type, n)).ToArray();
                messages[type] = found;
            }
            if (found[message] == null) return;
            try { found[message].Invoke(c, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        static MethodInfo Message(Type type, string name)
        {
            for (; type != null && type != typeof(Component); type = type.BaseType)
            {
                MethodInfo m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) return m;
            }
            return null;
        }

        // A copy of original with its children and components; references into the original,
        // listeners included, point into the copy.
        internal static GameObject Copy(GameObject original)
        {
            var map = new Dictionary<object, object>();
            GameObject copy = Copy_tree(original, null, map);
            var created = new List<Component>();
            foreach (var pair in map)
                if (pair.Key is Component source && !(source is Transform))
                {
                    Copy_fields(source, pair.Value, map);
                    created.Add((Component)pair.Value);
                }
            foreach (Component c in created) Register(c);
            return copy;
        }

        static GameObject Copy_tree(GameObject original, Transform parent, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(original.name);
            map[original] = copy;
            map[original.transform] = copy.transform;
            copy.transform.SetParent(parent);
            copy.transform.localPosition = original.transform.localPosition;
            foreach (Component c in original.components)
            {
                if (c is Transform) continue;
                var clone = (Component)Activator.CreateInstance(c.GetType());
                clone.gameObject = copy;
                copy.components.Add(clone);
                map[c] = clone;
            }
            foreach (Transform child in original.transform.children) Copy_tree(child.gameObject, copy.transform, map);
            return copy;
        }

        /// <summary>
        /// Every instance field is copied, private ones included, while Unity's Instantiate copies
        /// only serialized fields. Reference values that are neither mapped objects nor events,
        /// such as lists, end up shared with the original, whereas Unity copies serialized lists
        /// and arrays.
        /// </summary>
        static void Copy_fields(object source, object target, Dictionary<object, object> map)
        {
            for (Type type = source.GetType(); type != typeof(Component); type = type.BaseType)
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(source);
                    if (value is Events.UnityEventBase e) value = e.Copy(map);
                    else if (value != null && map.TryGetValue(value, out object mapped)) value = mapped;
                    f.SetValue(target, value);
                }
        }

        internal static object Remap(object target, Dictionary<object, object> map)
        {
            return target != null && map.TryGetValue(target, out object mapped) ? mapped : target;
        }
    }
}
