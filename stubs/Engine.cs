// Stand-in for the Unity engine: objects, components, transforms, the frame loop, coroutines,
// scene loading, time, logging and saved preferences, as far as the game's scripts call them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string ownName;
        internal bool destroyed;
        public virtual string name { get => ownName; set => ownName = value; }

        /// <summary>Copies a GameObject, its children and its components' fields into the scene; the copy's name ends in "(Clone)".</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            // Casts the original to GameObject, so passing a component throws here, unlike Unity,
            // which clones the component's object and returns the copied component.
            var copy = Engine.Copy((GameObject)(Object)original, null);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Engine.Awaken(copy);
            return (T)(Object)copy;
        }

        public static void Destroy(Object obj) => Destroy(obj, 0);

        /// <summary>Removes the object at the end of the frame, or t seconds of game time later; null is ignored.</summary>
        public static void Destroy(Object obj, float t)
        {
            if (obj == null) return;
            double due = Time.now + t;
            if (!Engine.destroys.TryGetValue(obj, out var was) || due < was) Engine.destroys[obj] = due;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            // Keeps the whole root of the object's hierarchy, even when given a child, unlike
            // Unity, which only keeps root objects and warns for a child.
            if (go != null) go.transform.root.gameObject.keep = true;
        }

        public static T FindObjectOfType<T>() where T : Object =>
            Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().FirstOrDefault();
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        public int layer;
        internal bool active = true, keep, inScene = true;
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy => active && inScene && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (value == active) return;
            active = value;
            // Turning an object on only wakes scripts that never had Awake, unlike Unity, which
            // also calls OnEnable here and OnDisable when the object is turned off.
            if (value) Engine.Awaken(this);
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            Attach(c);
            if (!Engine.building && activeInHierarchy) Engine.Awaken(this);
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        /// <summary>
        /// Matches the whole name exactly, unlike Unity, which also accepts a hierarchy path with
        /// slashes.
        /// </summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject?.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();

        /// <summary>What the host's show command prints of this component, or null.</summary>
        public virtual string Describe() => null;
        internal Component CopyFields() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { owner = this, routine = routine };
            if (Engine.Step(c)) Engine.coroutines.Add(c);
            return c;
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal int resumeFrame;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get => parentTransform; set => SetParent(value); }
        public Transform root => parentTransform == null ? this : parentTransform.root;

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition);
            set => localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }

        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);

        public Vector3 TransformPoint(Vector3 point) => position + rotation * Vector3.Scale(lossyScale, point);

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            var local = Quaternion.Inverse(rotation) * (point - position);
            var scale = lossyScale;
            return new Vector3(local.x / scale.x, local.y / scale.y, local.z / scale.z);
        }

        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

        /// <summary>Moves along the object's own axes.</summary>
        public void Translate(Vector3 translation) => position += rotation * translation;

        /// <summary>Turns about the object's own axes by Euler angles in degrees.</summary>
        public void Rotate(Vector3 eulers) => localRotation = localRotation * Quaternion.Euler(eulers);

        /// <summary>Changes the parent and keeps the world position and rotation.</summary>
        public void SetParent(Transform newParent)
        {
            var worldPosition = position;
            var worldRotation = rotation;
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
            // Only position and rotation are kept, unlike Unity, which also adjusts localScale so
            // the world scale stays the same under the new parent.
            position = worldPosition;
            rotation = worldRotation;
        }
    }

    public static class Time
    {
        internal static double now;
        public static float time => (float)now;
        public static float deltaTime;
        public static float timeScale = 1;
        public static int frameCount;
    }

    public static class Debug
    {
        /// <summary>Prints the message; an empty one prints nothing.</summary>
        public static void Log(object message)
        {
            // Null and empty messages print nothing, unlike Unity, which logs an empty entry or
            // Null.
            if ("" + message != "") Engine.Print("" + message);
        }
        /// <summary>
        /// Draws nothing, unlike Unity, which draws the ray in the scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public static class Random
    {
        /// <summary>
        /// The fixed seed gives the same numbers on each run, unlike Unity, whose seed differs from
        /// launch to launch.
        /// </summary>
        static readonly System.Random source = new System.Random(1);
        public static int Range(int min, int max) => max > min ? source.Next(min, max) : max < min ? source.Next(max + 1, min + 1) : min;
        public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
    }

    /// <summary>Saved progress: whole numbers kept in a text file, "key=value" a line, written at each change.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        static string file;

        public static void Open(string path)
        {
            file = path;
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                var parts = line.Split('=');
                if (parts.Length == 2 && int.TryParse(parts[1], out var value)) values[parts[0].Trim()] = value;
            }
        }

        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            if (values.TryGetValue(key, out var old) && old == value) return;
            values[key] = value;
            // The file is rewritten at each change, unlike Unity, which writes preferences on Save
            // or on quit.
            if (file != null) File.WriteAllLines(file, values.Select(kv => kv.Key + "=" + kv.Value));
        }
    }

    public static class Application
    {
        /// <summary>
        /// Only prints the address, unlike Unity, which opens it.
        /// </summary>
        public static void OpenURL(string url) => Engine.Print("OpenURL " + url);
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed size, unlike Unity, which reports the real screen.
        /// </summary>
        public static int width = 800, height = 600;
        public static int sleepTimeout = SleepTimeout.SystemSetting;
    }

    /// <summary>The engine's part that no script calls: the scene list, the frame loop and the output.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly Dictionary<Object, double> destroys = new Dictionary<Object, double>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static bool building;
        static string pendingScene;

        public static Action<string> Output = Console.WriteLine;

        public static void Print(string line) => Output(line);
        public static void Register(string scene, Action build) => scenes[scene] = build;
        internal static void RequestScene(string scene) => pendingScene = scene;

        /// <summary>Every object in the scene, inactive ones too, in the order they were made.</summary>
        public static IEnumerable<GameObject> All => objects;

        /// <summary>Takes an object out of the scene: it becomes an asset that Instantiate copies.</summary>
        public static GameObject MakePrefab(GameObject go)
        {
            foreach (var t in Subtree(go.transform))
            {
                t.gameObject.inScene = false;
                objects.Remove(t.gameObject);
            }
            return go;
        }

        /// <summary>Removes all but the kept objects, builds the named scene and wakes its scripts.</summary>
        public static void Load(string scene)
        {
            pendingScene = null;
            foreach (var go in objects.Where(o => o.transform.parent == null && !o.keep).ToList()) Remove(go);
            building = true;
            try { scenes[scene](); }
            finally { building = false; }
            foreach (var go in objects.Where(o => o.transform.parent == null).ToList()) Awaken(go);
            Print("scene " + scene);
        }

        /// <summary>One frame: Start, triggers, Update, coroutines, LateUpdate, the destroys due, then a requested scene; true when it loaded one.</summary>
        public static bool Frame(float dt)
        {
            Time.deltaTime = dt * Time.timeScale;
            Time.now += Time.deltaTime;
            Time.frameCount++;
            foreach (var b in Running().ToList())
                if (!b.started && IsRunning(b)) { b.started = true; Call(b, "Start"); }
            Physics.Step();
            foreach (var b in Running().ToList()) if (b.started && IsRunning(b)) Call(b, "Update");
            foreach (var c in coroutines.ToList())
            {
                if (!c.owner.gameObject.activeInHierarchy) coroutines.Remove(c);
                else if (Time.now >= c.resumeAt && Time.frameCount >= c.resumeFrame && !Step(c)) coroutines.Remove(c);
            }
            foreach (var b in Running().ToList()) if (b.started && IsRunning(b)) Call(b, "LateUpdate");
            foreach (var due in destroys.Where(d => d.Value <= Time.now).ToList())
            {
                destroys.Remove(due.Key);
                // Only GameObjects are removed, so destroying a component does nothing here,
                // unlike Unity, which removes the component.
                if (due.Key is GameObject go) Remove(go);
            }
            if (pendingScene == null) return false;
            Load(pendingScene);
            return true;
        }

        static IEnumerable<MonoBehaviour> Running() =>
            objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<MonoBehaviour>();

        static bool IsRunning(MonoBehaviour b) => b.enabled && b.gameObject.activeInHierarchy;

        /// <summary>Runs a coroutine to its next yield; false when it has ended.</summary>
        internal static bool Step(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { Fail(e, c.owner.GetType().Name + " coroutine"); return false; }
            if (!more) return false;
            c.resumeAt = c.routine.Current is WaitForSeconds w ? Time.now + w.seconds : 0;
            c.resumeFrame = Time.frameCount + 1;
            return true;
        }

        /// <summary>Calls Awake on the scripts of an active object and its children that have not had it.</summary>
        internal static void Awaken(GameObject go)
        {
            if (building || !go.activeInHierarchy) return;
            foreach (var b in go.components.OfType<MonoBehaviour>().ToList())
                if (!b.awoken) { b.awoken = true; Call(b, "Awake"); }
            foreach (var child in go.transform.children.ToList()) Awaken(child.gameObject);
        }

        /// <summary>Calls a script's message method by name if it has one; an exception is printed and play goes on.</summary>
        public static void Call(Component target, string method, params object[] args)
        {
            var key = (target.GetType(), method);
            if (!methods.TryGetValue(key, out var info))
                methods[key] = info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, args.Select(a => a.GetType()).ToArray(), null);
            if (info == null) return;
            try { info.Invoke(target, args); }
            catch (TargetInvocationException e) { Fail(e.InnerException, target.GetType().Name + "." + method); }
        }

        static void Fail(Exception e, string where) => Print("error: " + e.GetType().Name + ": " + e.Message + " in " + where);

        internal static IEnumerable<Transform> Subtree(Transform t) => new[] { t }.Concat(t.children.ToList().SelectMany(Subtree));

        static void Remove(GameObject go)
        {
            foreach (var t in Subtree(go.transform).ToList())
            {
                t.gameObject.destroyed = true;
                objects.Remove(t.gameObject);
            }
            go.transform.parent?.children.Remove(go.transform);
            coroutines.RemoveAll(c => c.owner.gameObject.destroyed);
        }

        internal static GameObject Copy(GameObject original, Transform parent)
        {
            var copy = new GameObject(original.name) { tag = original.tag, layer = original.layer, active = original.active };
            copy.transform.parent = parent;
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localRotation = original.transform.localRotation;
            copy.transform.localScale = original.transform.localScale;
            foreach (var c in original.components.Where(c => !(c is Transform)))
            {
                var fields = c.CopyFields();
                if (fields is MonoBehaviour m) { m.awoken = false; m.started = false; }
                copy.Attach(fields);
            }
            foreach (var child in original.transform.children) Copy(child.gameObject, copy.transform);
            return copy;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The load happens at the end of the frame.</summary>
        public static void LoadScene(string sceneName) => Engine.RequestScene(sceneName);
    }
}
