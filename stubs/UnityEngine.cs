// Stand-in for the Unity engine, which can't run here: only the members the scripts and the start
// call, plus the engine's part (Awake on AddComponent; Start, Update and Invoke in Engine.Step).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TMPro { }

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction calls;
        public void AddListener(UnityAction call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Button : Component { public Events.UnityEvent onClick = new(); }
    public class Image : Component { public Sprite sprite; }
    public class Text : Component { public string text; }
}

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 forward => new Vector3(0, 0, 1);
        public Vector3 normalized
        {
            get { float m = MathF.Sqrt(x * x + y * y + z * z); return m > 1e-5f ? this * (1 / m) : default; }
        }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
        public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
        public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
    }

    public static class Time { public static float deltaTime = 0.02f, time; }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static Dictionary<string, float> axes = new();
        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    }

    public class Object { public string name; }
    public class Sprite : Object { }

    public class GameObject : Object
    {
        readonly List<Component> components = new();
        public string tag = "Untagged";
        public Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;
        public GameObject(string name) { this.name = name; }
        /// <summary>
        /// Only flips the flag; Unity also runs OnEnable or OnDisable.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Engine.behaviours.Add(behaviour);
                // Awake runs here even on an inactive object; Unity waits until the object is
                // first activated.
                behaviour.Call("Awake");
            }
            return component;
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (var behaviour in components.OfType<MonoBehaviour>()) behaviour.Call(methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position, localScale = new Vector3(1, 1, 1), eulerAngles;
        /// <summary>
        /// Aliases the world position, unlike Unity's localPosition, which is relative to the
        /// parent.
        /// </summary>
        public Vector3 localPosition { get => position; set => position = value; }
        public void Rotate(Vector3 angles) => eulerAngles += angles;

        /// <summary>
        /// Undoes only position and scale; Unity's also undoes rotation and parent transforms.
        /// </summary>
        public Vector3 InverseTransformPoint(Vector3 point) => new Vector3((point.x - position.x) / localScale.x,
            (point.y - position.y) / localScale.y, (point.z - position.z) / localScale.z);
    }

    public class RectTransform : Transform { }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void Invoke(string methodName, float time) => Engine.invokes.Add((Time.time + time, this, methodName));

        internal void Call(string methodName, params object[] args) => GetType()
            .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
    }

    public class Animator : Component
    {
        readonly Dictionary<string, bool> bools = new();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.GetValueOrDefault(name);
    }

    public class Collider2D : Component { }

    // The engine's frame: Start once, then Update, on each active behaviour; then the due Invokes.
    public static class Engine
    {
        internal static List<MonoBehaviour> behaviours = new();
        internal static List<(float at, MonoBehaviour behaviour, string methodName)> invokes = new();

        public static void Step()
        {
            foreach (var behaviour in behaviours.ToList().Where(b => b.gameObject.activeSelf))
            {
                if (!behaviour.started) behaviour.Call("Start");
                behaviour.started = true;
                behaviour.Call("Update");
            }
            // Advances a fixed 0.02 seconds per frame, where Unity measures the real frame time.
            Time.time += Time.deltaTime;
            foreach (var due in invokes.Where(i => i.at <= Time.time).ToList())
            {
                invokes.Remove(due);
                due.behaviour.Call(due.methodName);
            }
        }
    }
}
