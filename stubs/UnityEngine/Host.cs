// Stand-in for the Unity engine (not Unity's code): the host's loop, the part of the engine that
// runs the scripts. The host's part (example, tests) creates objects, then calls Frame or Run.
// One frame: time advances by Step x Time.timeScale; new components get Awake, then Start (an
// IEnumerator Start runs as a coroutine) before their first Update; active behaviours get Update,
// and what the Update pass created gets Awake and Start;
// coroutines step; enabled NavMeshAgents move toward their destination; delayed destroys and scene
// drops take effect; PlayerPrefs are written if changed. An exception in a script is written to
// standard error and stops only that call or coroutine, as in Unity. Touches, keys, axes and the mouse are set
// here by the host's part and read through Input. Application.Quit and OpenURL are recorded here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>Unscaled seconds per frame.</summary>
        public static float Step = 0.02f;

        public static readonly List<Touch> Touches = new List<Touch>();
        public static readonly HashSet<KeyCode> Keys = new HashSet<KeyCode>();
        public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
        public static Vector3 MousePosition;

        public static bool QuitRequested;
        public static string OpenedURL;

        static int frameCount;
        static readonly List<GameObject> world = new List<GameObject>();
        static readonly List<Component> unawakened = new List<Component>();
        static readonly List<Component> unstarted = new List<Component>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<Object, float> destroyAt = new Dictionary<Object, float>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static readonly Dictionary<Coroutine, float> resumeAt = new Dictionary<Coroutine, float>();

        internal static void Register(GameObject go) { world.Add(go); }

        internal static void Added(Component c)
        {
            unawakened.Add(c);
            unstarted.Add(c);
        }

        internal static void DestroyLater(Object obj, float time) { destroyAt[obj] = time; }

        internal static List<GameObject> Live() { return world.FindAll(go => !go.destroyed); }

        /// <summary>Runs frames for this many unscaled seconds, or until the game quits.</summary>
        public static void Run(float seconds)
        {
            for (float t = 0; t < seconds && !QuitRequested; t += Step) Frame();
        }

        public static void Frame()
        {
            frameCount++;
            Time.deltaTime = Step * Time.timeScale;
            Time.time += Time.deltaTime;
            StartNew();
            foreach (GameObject go in Live())
                foreach (Component c in go.components.ToArray())
                    if (Running(c) && !unstarted.Contains(c)) Call(c, "Update");
            StartNew();
            foreach (Coroutine co in coroutines.ToArray())
                if (!Active(co.owner)) Finish(co);
                else if (co.startFrame < frameCount && Ready(co)) Advance(co);
            foreach (GameObject go in Live())
                if (go.activeInHierarchy && go.GetComponent(typeof(AI.NavMeshAgent)) is AI.NavMeshAgent agent && agent.enabled && agent.moving)
                    go.transform.position = Vector3.MoveTowards(go.transform.position, agent.destination, agent.speed * Time.deltaTime);
            foreach (KeyValuePair<Object, float> d in new List<KeyValuePair<Object, float>>(destroyAt))
                if (d.Value <= Time.time)
                {
                    destroyAt.Remove(d.Key);
                    Remove(d.Key);
                }
            PlayerPrefs.Flush();
        }

        /// <summary>Awake, then Start, for the components added since the last call (again after
        /// the Update pass, so that what Update instantiated starts in the same frame).</summary>
        static void StartNew()
        {
            foreach (Component c in unawakened.ToArray())
                if (Active(c))
                {
                    unawakened.Remove(c);
                    Call(c, "Awake");
                }
            foreach (Component c in unstarted.ToArray())
                if (Running(c) && !unawakened.Contains(c))
                {
                    unstarted.Remove(c);
                    if (Call(c, "Start") is IEnumerator routine) ((MonoBehaviour)c).StartCoroutine(routine);
                }
        }

        /// <summary>Calls a message on every behaviour of the object, as Unity does for
        /// OnTriggerEnter/Stay/Exit and SendMessage; a handler that returns an IEnumerator runs
        /// as a coroutine of its behaviour.</summary>
        public static void Send(GameObject go, string message, params object[] args)
        {
            foreach (Component c in go.components.ToArray())
                if (Running(c) && Call(c, message, args) is IEnumerator routine) ((MonoBehaviour)c).StartCoroutine(routine);
        }

        /// <summary>Destroys every object, stops every coroutine, and sets time, input, scene and
        /// the loaded PlayerPrefs back to a new start.</summary>
        public static void Reset()
        {
            foreach (GameObject go in world) go.MarkDestroyed();
            world.Clear();
            unawakened.Clear();
            unstarted.Clear();
            coroutines.Clear();
            destroyAt.Clear();
            resumeAt.Clear();
            Touches.Clear();
            Keys.Clear();
            Axes.Clear();
            MousePosition = Vector3.zero;
            QuitRequested = false;
            OpenedURL = null;
            Time.time = 0;
            Time.timeScale = 1;
            Application.loadedLevelName = "";
            PlayerPrefs.Reload();
        }

        internal static void LoadScene(string name)
        {
            Application.loadedLevelName = name;
            foreach (GameObject go in Live())
                if (go.transform.parent == null && !go.kept) DestroyLater(go, Time.time);
        }

        internal static void Start(Coroutine co)
        {
            co.startFrame = frameCount;
            coroutines.Add(co);
            Advance(co);
        }

        static bool Active(Component c) { return c != null && c.gameObject != null && c.gameObject.activeInHierarchy; }

        static bool Running(Component c) { return Active(c) && (!(c is Behaviour b) || b.enabled); }

        static object Call(Component c, string method, params object[] args)
        {
            Type[] types = Array.ConvertAll(args, a => a.GetType());
            string key = c.GetType().FullName + "." + method + "(" + string.Join<Type>(",", types) + ")";
            if (!methods.TryGetValue(key, out MethodInfo m))
                methods[key] = m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null);
            try
            {
                return m == null ? null : m.Invoke(c, args);
            }
            catch (TargetInvocationException e)
            {
                Log(e.InnerException);
                return null;
            }
        }

        /// <summary>As Unity's console: an exception in one script is logged and the frame goes on.</summary>
        static void Log(Exception e) { Console.Error.WriteLine(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace); }

        static bool Ready(Coroutine co)
        {
            object wait = co.stack.Peek().Current;
            if (wait is WWW www) return www.Wait();
            if (wait is AsyncOperation op) return op.isDone;
            if (wait is Coroutine other) return other.done;
            if (resumeAt.TryGetValue(co, out float at)) return Time.time >= at;
            return true;
        }

        static void Advance(Coroutine co)
        {
            resumeAt.Remove(co);
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Log(e);
                    break;
                }
                if (!more)
                {
                    co.stack.Pop();
                    continue;
                }
                if (top.Current is IEnumerator nested)
                {
                    co.stack.Push(nested);
                    continue;
                }
                if (top.Current is WaitForSeconds w) resumeAt[co] = Time.time + w.seconds;
                return;
            }
            Finish(co);
        }

        static void Finish(Coroutine co)
        {
            co.done = true;
            coroutines.Remove(co);
            resumeAt.Remove(co);
        }

        static void Remove(Object obj)
        {
            if (obj.destroyed) return;
            obj.MarkDestroyed();
            if (obj is GameObject go)
            {
                foreach (Component c in go.components) c.MarkDestroyed();
                foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
                go.transform.parentTransform?.children.Remove(go.transform);
                world.Remove(go);
            }
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
            }
        }
    }
}
