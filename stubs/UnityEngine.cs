/*
 * Stand-in for the Unity engine, which can't run here: only the members that the scripts in src/
 * call, written from those calls. PlayerLoop is not Unity's: it is the handle through which a host
 * runs frames as the engine would. There is no renderer, no physics and no Android device; the
 * host plays those parts, and the Java calls are printed instead of made.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => $"({x}, {y}, {z})";
    }

    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            PlayerLoop.objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public Transform transform => GetComponent<Transform>();

        public T AddComponent<T>() where T : Component, new()
        {
            // A RectTransform takes the place of the plain Transform, as on a UI object.
            if (typeof(Transform).IsAssignableFrom(typeof(T)))
                components.RemoveAll(c => c is Transform);
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName) => SendMessage(methodName, null);

        /// <summary>Calls the method by name, private or public, on each script of this object.</summary>
        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (var script in components.OfType<MonoBehaviour>().ToList())
                received |= PlayerLoop.Call(script, methodName, value);
            if (!received)
                Debug.Log("Error: SendMessage " + methodName + " has no receiver!");
        }

        public static GameObject Find(string name) =>
            PlayerLoop.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class RectTransform : Transform
    {
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => PlayerLoop.StartCoroutine(routine);

        public static void print(object message) => Debug.Log(message);
    }

    /// <summary>The engine's frame loop, driven by the host.</summary>
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>Every object of the scene, active or not.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>Drops the scene's objects and coroutines, as loading another scene would.</summary>
        public static void Clear()
        {
            objects.Clear();
            coroutines.Clear();
            SceneManager.loadedScene = null;
        }

        /// <summary>One frame: Start where not yet run, Update, then the coroutines that are due.</summary>
        public static void RunFrame(float seconds)
        {
            // A coroutine started in this frame waits from the next one on.
            var running = coroutines.ToList();
            Time.deltaTime = seconds;
            foreach (var script in ActiveScripts().Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start", null);
            }
            foreach (var script in ActiveScripts())
                Call(script, "Update", null);
            foreach (var coroutine in running)
            {
                coroutine.wait -= seconds;
                if (coroutine.wait <= 0)
                    Resume(coroutine);
            }
        }

        static List<MonoBehaviour> ActiveScripts() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        internal static bool Call(MonoBehaviour script, string methodName, object value)
        {
            var method = script.GetType().GetMethod(methodName,
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method == null)
                return false;
            var args = method.GetParameters().Length == 0 ? null : new[] { value };
            method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
            return true;
        }

        internal static void StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine { routine = routine };
            coroutines.Add(coroutine);
            Resume(coroutine);
        }

        static void Resume(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext())
                coroutines.Remove(coroutine);
            else
                coroutine.wait = coroutine.routine.Current is WaitForSeconds w ? w.seconds : 0;
        }

        class Coroutine
        {
            public IEnumerator routine;
            public float wait;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        /// <summary>Raised by Quit, so that the host can end.</summary>
        public static event Action quitting;

        public static void Quit()
        {
            Debug.Log("Application.Quit");
            quitting?.Invoke();
        }

        public static void OpenURL(string url) => Debug.Log("Application.OpenURL " + url);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }

    public class Sprite
    {
        public string name;
    }

    public static class Resources
    {
        /// <summary>The asset at Resources/path.png beside the program, or null when there is none.</summary>
        public static T Load<T>(string path) where T : Sprite, new() =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new T { name = path } : null;
    }

    public class Animator : Component
    {
        readonly Dictionary<string, int> integers = new Dictionary<string, int>();

        public void SetInteger(string name, int value) => integers[name] = value;

        public int GetInteger(string name) => integers.TryGetValue(name, out var value) ? value : 0;
    }

    public class Collider2D : Component
    {
    }

    public class Collision2D
    {
        public Collision2D(GameObject gameObject) => this.gameObject = gameObject;

        public GameObject gameObject { get; }
    }

    public class AndroidJavaObject
    {
        protected readonly string javaName;

        public AndroidJavaObject(string javaName) => this.javaName = javaName;

        public override string ToString() => javaName;
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject =>
            (T)new AndroidJavaObject(javaName + "." + fieldName);

        public void CallStatic(string methodName, params object[] args) =>
            Debug.Log("Java: " + javaName + "." + methodName + "(" + string.Join(", ", args) + ")");
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The last scene asked for: its name, or its build index as text.</summary>
        public static string loadedScene { get; internal set; }

        public static void LoadScene(string sceneName)
        {
            loadedScene = sceneName;
            Debug.Log("SceneManager.LoadScene " + sceneName);
        }

        public static void LoadScene(int sceneBuildIndex) => LoadScene(sceneBuildIndex.ToString());
    }
}
