// Stand-in for Unity's engine API (namespace UnityEngine): only the part that the game's scripts, the
// example and the tests use. Unity cannot be had here and is not rebuilt: this renders nothing and
// simulates no physics. Engine.cs runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Unlike Unity, which clones the whole hierarchy, only this object's own components are
        /// copied, field by field, and no children are made.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = ((Component)original).gameObject;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.SetActive(source.activeSelf);
            foreach (var component in source.components.Skip(1))
                copy.components.Add(component.CopyTo(copy));
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy.components[source.components.IndexOf((Component)original)];
        }

        /// <summary>
        /// Only GameObjects can be destroyed here: passing a component throws an
        /// InvalidCastException, while Unity removes just that component.
        /// </summary>
        public static void Destroy(Object obj, float t = 0) => Engine.Destroy((GameObject)obj, t);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform { get; }
        public string tag { get; set; } = "Untagged";
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
            if (!value)
                Engine.coroutines.RemoveAll(c => !c.owner.gameObject.activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component => (T)Add(typeof(T));

        internal Component Add(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        /// <summary>
        /// Unlike Unity, which by default logs an error when no script has the method, a message
        /// that nothing receives is dropped silently.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            if (activeInHierarchy)
                foreach (var script in components.OfType<MonoBehaviour>().ToArray())
                    Engine.Call(script, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        internal Component CopyTo(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            if (copy is MonoBehaviour script)
                script.started = false;
            return copy;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(this, routine);
            Engine.coroutines.Add(coroutine);
            coroutine.Resume();
            return coroutine;
        }
    }

    public class Coroutine
    {
        internal readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        int yieldFrame;
        double resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal bool due => Engine.frame > yieldFrame && Engine.clock >= resumeAt;

        internal void Resume()
        {
            if (!routine.MoveNext())
            {
                Engine.coroutines.Remove(this);
                return;
            }
            yieldFrame = Engine.frame;
            // Only WaitForSeconds sets a delay. Anything else that is yielded, a nested
            // IEnumerator included, waits one frame, whereas Unity runs a nested one to its end.
            resumeAt = Engine.clock + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class Transform : Component
    {
        /// <summary>
        /// A plain field: unlike in Unity, it does not move with the parent.
        /// </summary>
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Transform parent;
        public Vector3 forward => rotation * Vector3.forward;

        public void LookAt(Transform target)
        {
            if (target != null)
                rotation = Quaternion.LookRotation(target.position - position, Vector3.up);
        }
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

        public static Vector3 forward => new Vector3(0, 0, 1);
        public static Vector3 up => new Vector3(0, 1, 0);
        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
        /// <summary>
        /// A zero vector gives NaN parts here, while Unity returns the zero vector.
        /// </summary>
        public Vector3 normalized => this * (1 / magnitude);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            var toTarget = target - current;
            return toTarget.magnitude <= maxDistanceDelta ? target : current + toTarget.normalized * maxDistanceDelta;
        }
    }

    public struct Quaternion
    {
        N.Quaternion value;

        public static Quaternion identity => new Quaternion { value = N.Quaternion.Identity };

        public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
        {
            var f = N.Vector3.Normalize(Of(forward));
            var right = N.Vector3.Normalize(N.Vector3.Cross(Of(upwards), f));
            var up = N.Vector3.Cross(f, right);
            var basis = new N.Matrix4x4(right.X, right.Y, right.Z, 0, up.X, up.Y, up.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1);
            return new Quaternion { value = N.Quaternion.CreateFromRotationMatrix(basis) };
        }

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            var turned = N.Vector3.Transform(Of(point), rotation.value);
            return new Vector3(turned.X, turned.Y, turned.Z);
        }

        static N.Vector3 Of(Vector3 v) => new N.Vector3(v.x, v.y, v.z);
    }

    public class Collider : Component { }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;

        // Mass 1 and one physics step of 0.02 s.
        public void AddForce(Vector3 force) => velocity = velocity + force * 0.02f;
    }

    public class Animation : Component
    {
        string playing;
        public void CrossFade(string animation) => playing = animation;
        public bool IsPlaying(string name) => playing == name;
    }

    public class Camera : Component
    {
        public float fieldOfView = 60;
    }

    public class Texture : Object { }

    public struct Rect
    {
        /// <summary>
        /// The arguments are dropped, unlike Unity's Rect, which keeps them.
        /// </summary>
        public Rect(float x, float y, float width, float height) { }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1, 1, 1, 1);
    }

    public static class GUI
    {
        public static Color color = Color.white;
        public static int depth;

        // There is no renderer: nothing is drawn.
        public static void DrawTexture(Rect position, Texture image) { }
    }

    // The host draws once a frame and sends no input, so each OnGUI call is the repaint.
    public class Event
    {
        public static Event current { get; } = new Event();

        public EventType type => EventType.Repaint;
    }

    public enum EventType { Repaint }

    public static class Mathf
    {
        public static float Clamp01(float value) => Math.Min(Math.Max(value, 0), 1);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Screen
    {
        public static int width => 1280;
        public static int height => 720;
        public static int sleepTimeout { get; set; }
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Application
    {
        public static event Action quitting;
        public static void Quit() => quitting?.Invoke();

        // No browser here.
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Only ints, kept in memory for the life of the process, unlike Unity, which stores them
        /// on disk.
        /// </summary>
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
        public static void DeleteAll() => ints.Clear();
    }
}
