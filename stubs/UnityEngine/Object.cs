// A stand-in for the Unity engine: objects, components and the loop that wakes, starts and updates them.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>The first live component of type T, or null.</summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            return EngineLoop.objects.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            EngineLoop.objects.Add(this);
        }

        /// <summary>A MonoBehaviour added here wakes on the next frame, as when a scene loads.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour) EngineLoop.unawake.Add(behaviour);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>Calls the method of that name on every MonoBehaviour here; one without parameters gets no value.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
            {
                MethodInfo method = behaviour.GetType().GetMethod(methodName, EngineLoop.AnyAccess);
                if (method != null) EngineLoop.Call(behaviour, method, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        public void SendMessage(string methodName, object value = null)
        {
            gameObject.SendMessage(methodName, value);
        }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>Calls the method by name on the first frame whose game time has reached the delay.</summary>
        public void Invoke(string methodName, float time)
        {
            EngineLoop.invokes.Add((this, methodName, EngineLoop.time + (decimal)time));
        }
    }

    /// <summary>The host's side of the stand-in: the scene, its frames and its game time.</summary>
    public static class EngineLoop
    {
        public const decimal FrameTime = 0.02m;
        internal const BindingFlags AnyAccess = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> unawake = new List<MonoBehaviour>();
        internal static readonly List<(MonoBehaviour target, string method, decimal due)> invokes = new List<(MonoBehaviour, string, decimal)>();
        internal static decimal time;

        /// <summary>Runs the frames of that span of game time.</summary>
        public static void Run(float seconds)
        {
            for (decimal end = time + (decimal)seconds; time < end;) Frame();
        }

        /// <summary>Empties the scene: its objects, pending invokes, the scene loaded and a quit asked for.</summary>
        public static void Clear()
        {
            objects.Clear();
            unawake.Clear();
            invokes.Clear();
            time = 0;
            SceneManagement.SceneManager.loadedScene = null;
            Application.quitRequested = false;
        }

        static void Frame()
        {
            time += FrameTime;
            MonoBehaviour[] woken = unawake.ToArray();
            unawake.Clear();
            foreach (MonoBehaviour behaviour in woken) Call(behaviour, "Awake");
            foreach (MonoBehaviour behaviour in woken) Call(behaviour, "Start");
            foreach (var invoke in invokes.Where(i => i.due <= time).ToArray())
            {
                invokes.Remove(invoke);
                Call(invoke.target, invoke.method);
            }
            foreach (MonoBehaviour behaviour in objects.ToArray().SelectMany(o => o.components).OfType<MonoBehaviour>().Except(unawake).ToArray())
                Call(behaviour, "Update");
        }

        static void Call(MonoBehaviour target, string methodName)
        {
            MethodInfo method = target.GetType().GetMethod(methodName, AnyAccess, null, System.Type.EmptyTypes, null);
            if (method != null) Call(target, method, null);
        }

        internal static void Call(MonoBehaviour target, MethodInfo method, object[] values)
        {
            method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, values, null);
        }
    }
}
