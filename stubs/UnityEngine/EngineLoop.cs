// Stands in for the Unity engine's player loop. The start program and the tests drive it:
//   EngineLoop.RunFrame(deltaTime)  runs one frame: advances Time by deltaTime (scaled by
//       Time.timeScale for deltaTime), sends Start to behaviours that have not started, then
//       Update, resumes coroutines, sends LateUpdate, delivers what Object.Destroy asked, and
//       last sends OnApplicationQuit if Application.Quit was called in the frame.
//   EngineLoop.SendApplicationQuit()  sends OnApplicationQuit to every live behaviour, as a closed
//       player does. QuitRequested tells the start that the game quit.
//   EngineLoop.Reset()  forgets every object, coroutine and log listener and sets Time back to 0,
//       so that each test starts from an empty scene.
//   EngineLoop.FindType(name)  the component or asset type that a name in the asset files names
//       (its full name, or its bare name where that is unique), from the program's assemblies.
// Awake/OnEnable/OnDisable/OnDestroy are sent as objects are created, (de)activated and
// destroyed. A message or coroutine that throws is logged through Debug.LogException, as the
// engine does, and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly HashSet<GameObject> gameObjects = new HashSet<GameObject>(ReferenceEqualityComparer.Instance);
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        internal static int mainThread = Environment.CurrentManagedThreadId;
        internal static bool quitAtFrameEnd;

        public static bool QuitRequested { get; private set; }

        public static void RunFrame(float deltaTime)
        {
            mainThread = Environment.CurrentManagedThreadId;
            Time.Advance(deltaTime);
            // Behaviours added by a Start are started in the same pass.
            for (int i = 0; i < behaviours.Count; i++)
            {
                MonoBehaviour b = behaviours[i];
                if (!b.started && b.onEnabled)
                {
                    b.started = true;
                    Send(b, "Start");
                }
            }
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (b.started && b.onEnabled)
                {
                    Send(b, "Update");
                }
            }
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (Ready(c))
                {
                    Step(c);
                }
            }
            coroutines.RemoveAll(c => c.done);
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (b.started && b.onEnabled)
                {
                    Send(b, "LateUpdate");
                }
            }
            while (pendingDestroy.Count > 0)
            {
                Object[] list = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                Array.ForEach(list, Object.DestroyImmediate);
            }
            if (quitAtFrameEnd && !QuitRequested)
            {
                SendApplicationQuit();
            }
        }

        public static Type FindType(string name)
        {
            return AssetReader.FindType(name);
        }

        public static void SendApplicationQuit()
        {
            QuitRequested = true;
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (b.awoken && !b.destroyed && b.m_GameObject.activeInHierarchy)
                {
                    Send(b, "OnApplicationQuit");
                }
            }
        }

        public static void Reset()
        {
            mainThread = Environment.CurrentManagedThreadId;
            foreach (GameObject go in gameObjects)
            {
                go.destroyed = true;
                go.components.ForEach(c => c.destroyed = true);
            }
            gameObjects.Clear();
            behaviours.Clear();
            coroutines.Clear();
            pendingDestroy.Clear();
            QuitRequested = quitAtFrameEnd = false;
            Time.Reset();
            Application.ClearLogListeners();
            Resources.ClearCache();
        }

        // The message's method as the engine finds it: by name on the most derived class that
        // declares one without parameters, public or not.
        private static MethodInfo Find(Type type, string message)
        {
            lock (messages)
            {
                if (messages.TryGetValue((type, message), out MethodInfo found))
                {
                    return found;
                }
                for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        if (m.Name == message && !m.IsGenericMethodDefinition && m.GetParameters().Length == 0)
                        {
                            found = m;
                            break;
                        }
                    }
                }
                messages[(type, message)] = found;
                return found;
            }
        }

        internal static void Send(MonoBehaviour b, string message)
        {
            MethodInfo m = Find(b.GetType(), message);
            if (m == null)
            {
                return;
            }
            try
            {
                object result = m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, null, null);
                if (result is IEnumerator routine)
                {
                    StartCoroutine(b, routine);
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        internal static void Activate(GameObject root)
        {
            var all = new List<GameObject>();
            root.Collect(all, false);
            foreach (GameObject go in all)
            {
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour b && !b.destroyed && go.activeInHierarchy)
                    {
                        Activate(b);
                    }
                }
            }
        }

        // Awake once, then OnEnable if the behaviour is enabled.
        internal static void Activate(MonoBehaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Send(b, "Awake");
            }
            if (b.enabledRaw && !b.onEnabled && !b.destroyed && b.m_GameObject.activeInHierarchy)
            {
                b.onEnabled = true;
                Send(b, "OnEnable");
            }
        }

        internal static void Disable(MonoBehaviour b)
        {
            if (b.onEnabled)
            {
                b.onEnabled = false;
                Send(b, "OnDisable");
            }
        }

        // The root was active in the hierarchy and no longer is (or is about to be destroyed):
        // OnDisable below it, and its coroutines stop.
        internal static void Deactivate(GameObject root)
        {
            foreach (Component c in root.components.ToArray())
            {
                if (c is MonoBehaviour b)
                {
                    Disable(b);
                    StopCoroutines(b);
                }
            }
            foreach (Transform child in root.transform.children.ToArray())
            {
                if (child.m_GameObject.activeSelfRaw)
                {
                    Deactivate(child.m_GameObject);
                }
            }
        }

        internal static void Finish(MonoBehaviour b, bool disable)
        {
            if (disable)
            {
                Disable(b);
            }
            b.onEnabled = false;
            StopCoroutines(b);
            if (b.awoken)
            {
                Send(b, "OnDestroy");
            }
            behaviours.RemoveAll(x => ReferenceEquals(x, b));
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
            {
                throw new ArgumentNullException(nameof(routine));
            }
            if (owner.destroyed || !owner.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner };
            c.stack.Push(routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in coroutines)
            {
                if (ReferenceEquals(c.owner, owner))
                {
                    c.done = true;
                }
            }
        }

        private static bool Ready(Coroutine c)
        {
            if (c.done || c.yieldFrame == Time.frameCount)
            {
                return false;
            }
            switch (c.waitFor)
            {
                case WaitForSeconds _:
                    return Time.now >= c.resumeAt;
                case WaitForSecondsRealtime _:
                    return Time.unscaledNow >= c.resumeAt;
                case Coroutine other:
                    return other.done;
                default:
                    return true;
            }
        }

        // Runs the coroutine to its next yield; a yielded IEnumerator runs nested at once.
        private static void Step(Coroutine c)
        {
            while (!c.done)
            {
                IEnumerator top = c.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    c.done = true;
                    return;
                }
                if (c.done)
                {
                    return;
                }
                if (!more)
                {
                    c.stack.Pop();
                    c.done = c.stack.Count == 0;
                    continue;
                }
                object yielded = top.Current;
                if (yielded is IEnumerator nested)
                {
                    c.stack.Push(nested);
                    continue;
                }
                c.waitFor = yielded;
                c.yieldFrame = Time.frameCount;
                if (yielded is WaitForSeconds w)
                {
                    c.resumeAt = Time.now + w.seconds;
                }
                else if (yielded is WaitForSecondsRealtime r)
                {
                    c.resumeAt = Time.unscaledNow + r.seconds;
                }
                return;
            }
        }
    }
}
