// Stand-in for the Unity engine's player loop and renderer (stand-in only, no such class in the engine).
// The host runs frames, reads the texts the last frame drew and queues taps on buttons by label.
// HTTP callbacks come on worker threads, so all that is kept here is locked.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        private static readonly object sync = new object();
        private static readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> notStarted = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static List<string> pendingTaps = new List<string>();
        private static List<string> frameTaps = new List<string>();
        private static List<string> drawing = new List<string>();
        private static string[] lastFrame = new string[0];

        /// <summary>
        /// Texts drawn by the last frame's OnGUI calls, in order.
        /// </summary>
        public static string[] LastFrame
        {
            get
            {
                lock (sync)
                {
                    return lastFrame;
                }
            }
        }

        /// <summary>
        /// The button with this label (trimmed) returns true in the next frame.
        /// </summary>
        public static void Tap(string label)
        {
            lock (sync)
            {
                pendingTaps.Add(label.Trim());
            }
        }

        /// <summary>
        /// Runs one frame: Start of new components, Update, the coroutines due, then OnGUI.
        /// </summary>
        public static void RunFrame()
        {
            List<MonoBehaviour> toStart;
            List<MonoBehaviour> all;
            lock (sync)
            {
                toStart = new List<MonoBehaviour>(notStarted);
                notStarted.Clear();
                all = new List<MonoBehaviour>(components);
                frameTaps = pendingTaps;
                pendingTaps = new List<string>();
                drawing = new List<string>();
            }
            foreach (MonoBehaviour component in toStart)
            {
                Call(component, "Start");
            }
            foreach (MonoBehaviour component in all)
            {
                Call(component, "Update");
            }
            List<Coroutine> due;
            lock (sync)
            {
                due = coroutines.FindAll(c => c.resumeAt <= Time.time);
            }
            foreach (Coroutine coroutine in due)
            {
                if (coroutine.owner == null || !coroutine.Step())
                {
                    lock (sync)
                    {
                        coroutines.Remove(coroutine);
                    }
                }
            }
            foreach (MonoBehaviour component in all)
            {
                Call(component, "OnGUI");
            }
            lock (sync)
            {
                lastFrame = drawing.ToArray();
            }
        }

        /// <summary>
        /// Unloads the scene: every component is disabled and destroyed, and coroutines, taps and drawings dropped.
        /// </summary>
        public static void Reset()
        {
            List<MonoBehaviour> all;
            lock (sync)
            {
                all = new List<MonoBehaviour>(components);
            }
            foreach (MonoBehaviour component in all)
            {
                Call(component, "OnDisable");
                component.destroyed = true;
            }
            lock (sync)
            {
                components.Clear();
                notStarted.Clear();
                coroutines.Clear();
                pendingTaps.Clear();
                frameTaps.Clear();
                drawing.Clear();
                lastFrame = new string[0];
            }
        }

        internal static void Add(MonoBehaviour component)
        {
            lock (sync)
            {
                components.Add(component);
                notStarted.Add(component);
            }
        }

        internal static T Find<T>() where T : Object
        {
            lock (sync)
            {
                foreach (MonoBehaviour component in components)
                {
                    T found = component as T;
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }

        // Calls a message method such as Awake or OnGUI, private ones too, when the script has it.
        internal static void Call(MonoBehaviour component, string message)
        {
            if (component == null)
            {
                return;
            }
            MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(component, null);
            }
        }

        // As in the engine, a coroutine runs to its first yield at once.
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(owner, routine);
            if (coroutine.Step())
            {
                lock (sync)
                {
                    coroutines.Add(coroutine);
                }
            }
            return coroutine;
        }

        internal static void Draw(string text)
        {
            lock (sync)
            {
                drawing.Add(text);
            }
        }

        internal static bool TakeTap(string label)
        {
            lock (sync)
            {
                return frameTaps.Remove(label.Trim());
            }
        }
    }
}
