// The stand-in's host, not Unity's API: it does the engine's part for the example and the tests. It
// keeps the scene's objects, runs the frames and coroutines, and fills a script's fields as a scene
// file would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static string[] scenesInBuild = new string[0];
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(GameObject target, double at)> destroying = new List<(GameObject, double)>();
        internal static int frame;
        internal static double clock;

        public static void Step(float deltaTime)
        {
            frame++;
            clock += deltaTime;
            Time.deltaTime = deltaTime;
            foreach (var script in Scripts())
                if (!script.started)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            foreach (var script in Scripts())
                if (script.started)
                    Call(script, "Update");
            foreach (var coroutine in coroutines.ToArray())
                if (coroutines.Contains(coroutine) && coroutine.due)
                    coroutine.Resume();
            foreach (var script in Scripts())
                if (script.started)
                    Call(script, "OnGUI");
            foreach (var due in destroying.Where(d => clock >= d.at).ToArray())
            {
                destroying.Remove(due);
                Remove(due.target);
            }
        }

        public static void Run(float seconds)
        {
            for (var frames = (int)Math.Round(seconds * 60); frames > 0; frames--)
                Step(1f / 60);
        }

        public static void Reset()
        {
            Clear();
            frame = 0;
            clock = 0;
            Time.deltaTime = 0;
        }

        public static void Fill(MonoBehaviour script)
        {
            foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var type = field.FieldType;
                if (field.GetValue(script) != null || type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type))
                    continue;
                var made = new GameObject(field.Name);
                field.SetValue(script, type == typeof(GameObject) ? made : type == typeof(Transform) ? made.transform : made.Add(type));
            }
        }

        internal static void Clear()
        {
            foreach (var gameObject in objects)
                gameObject.destroyed = true;
            objects.Clear();
            coroutines.Clear();
            destroying.Clear();
        }

        internal static void Destroy(GameObject target, float t) => destroying.Add((target, clock + t));

        /// <summary>
        /// Unlike Unity, which also destroys the children of a destroyed GameObject, only the
        /// target itself leaves the scene here; its children stay.
        /// </summary>
        static void Remove(GameObject target)
        {
            target.destroyed = true;
            objects.Remove(target);
            coroutines.RemoveAll(c => c.owner.gameObject == target);
        }

        // The scripts of the objects in the scene, each checked as it comes, since a script may change
        // the scene while the others wait.
        static IEnumerable<MonoBehaviour> Scripts()
        {
            // This stub has no per-script enabled switch, so each script on an active object gets
            // every message, whereas Unity skips disabled scripts.
            foreach (var script in objects.ToArray().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray())
                if (!script.gameObject.destroyed && script.gameObject.activeInHierarchy)
                    yield return script;
        }

        // Message methods are found by name, whatever their access, as Unity does.
        internal static void Call(MonoBehaviour script, string message, params object[] args)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var method = script.GetType().GetMethod(message, flags, null, args.Select(a => a.GetType()).ToArray(), null);
            method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
