// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI): only the members the game calls,
// plus Engine, the host side that steps the clock, runs behaviours and coroutines and draws the
// screen as text. It is not Unity; no rendering, physics or scenes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Only null gives false here. In Unity, a destroyed object also gives false.
        /// </summary>
        public static implicit operator bool(Object o) => o is not null;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>
        /// This starts even on an inactive object, unlike Unity, which refuses to start the
        /// coroutine there.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => Engine.Resume(routine);

        // Like Unity, finds Awake, Start or Update by name, private ones of base classes included.
        internal void Call(string message)
        {
            for (var type = GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (method != null)
                {
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }

    public sealed class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        private bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => active = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Engine.behaviours.Add(behaviour);
                // Awake runs here even if the object is inactive. Unity waits until the object is
                // first activated.
                behaviour.Call("Awake");
            }
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    }

    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position { get; set; }
        public Transform parent { get; private set; }

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        /// <summary>
        /// Matches a direct child's exact name only. Unity's Find also takes slash-separated paths.
        /// </summary>
        public Transform Find(string childName) => children.FirstOrDefault(c => c.name == childName);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Random
    {
        // A fixed seed, so that a run of the example can be repeated.
        private static readonly System.Random random = new System.Random(1);

        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }

    public static class Time
    {
        public static float time => (float)Engine.now;
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static string persistentDataPath =>
            Environment.GetEnvironmentVariable("LORSATRO_DATA") ?? Directory.GetCurrentDirectory();
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : TextAsset, new()
        {
            var folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            var file = Directory.GetFiles(folder, path + ".*").FirstOrDefault();
            return file == null ? null : new T { text = File.ReadAllText(file) };
        }
    }

    public static class JsonUtility
    {
        /// <summary>
        /// Unlike Unity's JsonUtility, this also handles properties and dictionaries.
        /// </summary>
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), options);

        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
    }

    /// <summary>The host's side of the engine: its clock, its frame loop and its screen.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<(IEnumerator routine, double wakeAt)> waiting = new List<(IEnumerator, double)>();
        internal static double now;

        /// <summary>Empties the world and sets the clock back to zero.</summary>
        public static void Reset()
        {
            objects.Clear();
            behaviours.Clear();
            waiting.Clear();
            now = 0;
            Time.deltaTime = 0;
        }

        /// <summary>One frame that lasts the given seconds.</summary>
        public static void Step(float seconds)
        {
            now += seconds;
            Time.deltaTime = seconds;
            foreach (var behaviour in behaviours.Where(b => !b.started && b.gameObject.activeInHierarchy).ToList())
            {
                behaviour.started = true;
                behaviour.Call("Start");
            }
            foreach (var behaviour in behaviours.Where(b => b.started && b.gameObject.activeInHierarchy).ToList())
            {
                behaviour.Call("Update");
            }
            // A small margin keeps float steps such as ten of 0.1 s from missing a 1 s wait.
            var due = waiting.Where(w => w.wakeAt <= now + 1e-4).ToList();
            waiting.RemoveAll(due.Contains);
            foreach (var (routine, _) in due)
            {
                Resume(routine);
            }
        }

        internal static void Resume(IEnumerator routine)
        {
            try
            {
                if (routine.MoveNext())
                {
                    var wait = routine.Current as WaitForSeconds;
                    waiting.Add((routine, now + (wait?.seconds ?? 0f)));
                }
            }
            catch (Exception e)
            {
                Debug.Log(e);
            }
        }

        /// <summary>The active objects, indented under their parents, with position and text.</summary>
        public static string Render()
        {
            var screen = new StringBuilder();
            foreach (var root in objects.Where(o => o.transform.parent == null))
            {
                Draw(root.transform, 0, screen);
            }
            return screen.ToString();
        }

        private static void Draw(Transform node, int depth, StringBuilder screen)
        {
            if (!node.gameObject.activeSelf) return;
            var text = node.gameObject.GetComponent<UI.Text>();
            screen.Append(' ', depth * 2).Append(node.name).Append(' ').Append(node.position);
            if (text != null) screen.Append(" \"").Append(text.text).Append('"');
            screen.AppendLine();
            foreach (var child in node.children)
            {
                Draw(child, depth + 1, screen);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; }
    }
}
