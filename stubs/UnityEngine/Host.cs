// Stand-in for the game engine's player loop: the loaded scene, frames, level loads, and the
// calls a host program uses to build scenes, run frames and feed input.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static List<GameObject> scene = new List<GameObject>();
        internal static List<Object> toDestroy = new List<Object>();
        internal static string levelToLoad;
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        // Builds the named scene when the game loads it.
        public static Action<string> BuildScene = name => { };

        // What the stand-ins printed, in order.
        public static readonly List<string> Log = new List<string>();

        public static string LoadedLevel { get; private set; }

        public static void Print(string line)
        {
            Log.Add(line);
            Console.WriteLine(line);
        }

        // A prefab: made outside the scene, never found, never updated.
        public static GameObject Prefab(string name) { return new GameObject(name, false); }

        public static IEnumerable<GameObject> Objects { get { return scene.ToArray(); } }

        public static IEnumerable<Component> Components(GameObject g) { return g.components.ToArray(); }

        public static void LoadLevel(string name)
        {
            foreach (GameObject g in scene.ToArray()) Remove(g);
            touching.Clear();
            Time.timeSinceLevelLoad = 0;
            LoadedLevel = name;
            BuildScene(name);
        }

        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            Time.timeSinceLevelLoad += Time.deltaTime;
            // Awake runs at the start of the first frame in which the component is live, not when
            // the object is made or instantiated as in Unity. So fields set right after creation
            // are already in place when Awake runs.
            foreach (GameObject g in scene.ToArray())
                foreach (Component c in Live(g))
                    if (!c.awoken) { c.awoken = true; Send(c, "Awake"); }
            foreach (GameObject g in scene.ToArray())
                foreach (Component c in Live(g))
                    if (c.awoken && !c.started) { c.started = true; Send(c, "Start"); }
            foreach (GameObject g in scene.ToArray())
                foreach (Component c in Live(g))
                    if (c.started) Send(c, "Update");
            Triggers();
            foreach (Object o in toDestroy.ToArray())
            {
                if (o is GameObject) Remove((GameObject)o);
                else if (((Component)o).gameObject.components.Remove((Component)o)) Remove((Component)o);
            }
            toDestroy.Clear();
            Input.NextFrame();
            if (levelToLoad != null)
            {
                string name = levelToLoad;
                levelToLoad = null;
                LoadLevel(name);
            }
        }

        static void Remove(GameObject g)
        {
            if (!scene.Remove(g)) return;
            foreach (Component c in g.components) Remove(c);
            g.destroyed = true;
        }

        static void Remove(Component c)
        {
            if (c.awoken) Send(c, "OnDestroy");
            c.destroyed = true;
        }

        static IEnumerable<Component> Live(GameObject g)
        {
            if (g.destroyed || !g.activeInHierarchy) yield break;
            foreach (Component c in g.components.ToArray())
                if (g.activeInHierarchy && !c.destroyed) yield return c;
        }

        /// <summary>
        /// Any two overlapping colliders on live objects fire OnTriggerEnter on both, with no
        /// rigidbody or trigger flag needed as Unity requires. No OnTriggerStay or OnTriggerExit is
        /// sent.
        /// </summary>
        static void Triggers()
        {
            List<Collider> all = new List<Collider>();
            foreach (GameObject g in scene)
                foreach (Component c in Live(g))
                    if (c is Collider && !toDestroy.Contains(g)) all.Add((Collider)c);
            HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                    if (all[i].Overlaps(all[j])) now.Add((all[i], all[j]));
            foreach ((Collider a, Collider b) in now)
            {
                if (touching.Contains((a, b))) continue;
                foreach (Component c in Live(a.gameObject)) Send(c, "OnTriggerEnter", b);
                foreach (Component c in Live(b.gameObject)) Send(c, "OnTriggerEnter", a);
            }
            touching = now;
        }

        // An exception in one message is printed and the frame goes on.
        static void Send(Component c, string message, params object[] args)
        {
            MethodInfo m = c.GetType().GetMethod(message,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null || m.GetParameters().Length != args.Length) return;
            try { m.Invoke(c, args); }
            catch (TargetInvocationException e)
            {
                Print(c.GetType().Name + "." + message + ": " + e.InnerException.GetType().Name
                    + ": " + e.InnerException.Message);
            }
        }
    }
}

// The scripts name this namespace but use nothing from it.
namespace UnityEngine.SceneManagement { }
