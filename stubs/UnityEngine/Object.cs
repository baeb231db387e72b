// Stand-in for the game engine's object model (UnityEngine.Object, GameObject, Component,
// MonoBehaviour, Transform, Collider): only the members the game's scripts and the host call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        internal bool destroyed;

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            copy.activeSelf = source.activeSelf;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component clone = c.Copy();
                clone.gameObject = copy;
                clone.awoken = clone.started = false;
                copy.components.Add(clone);
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.transform.localScale = source.transform.localScale;
            return copy;
        }

        // Takes effect at the end of the frame.
        public static void Destroy(Object obj)
        {
            if (obj != null) Host.toDestroy.Add(obj);
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();

        public string tag = "Untagged";

        public bool activeSelf { get; internal set; }

        public readonly Transform transform;

        // A new object joins the loaded scene.
        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            activeSelf = true;
            transform = AddComponent<Transform>();
            if (inScene) Host.scene.Add(this);
        }

        public void SetActive(bool value) { activeSelf = value; }

        // Active, and so is each parent above it.
        internal bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T) return (T)c;
            return null;
        }

        // Only active, live objects of the loaded scene are found.
        public static GameObject Find(string name)
        {
            foreach (GameObject g in Host.scene)
                if (g.name == name && g.activeInHierarchy && !g.destroyed) return g;
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        internal bool awoken, started;

        public Transform transform { get { return gameObject.transform; } }

        public string tag { get { return gameObject.tag; } }

        public AudioSource audio { get { return GetComponent<AudioSource>(); } }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        // A copy for Instantiate; a component with state of its own copies that too.
        internal virtual Component Copy() { return (Component)MemberwiseClone(); }
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class Transform : Component
    {
        // Set by the host; a child follows its parent's position (parents here do not rotate).
        public Transform parent;
        Vector3 local;

        public Vector3 position
        {
            get { return parent == null ? local : parent.position + local; }
            set { local = parent == null ? value : value - parent.position; }
        }

        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;

        public Quaternion rotation
        {
            get { return Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z); }
            set { eulerAngles = value.eulerAngles; }
        }

        // Moves in local space: the vector is turned by Z, then X, then Y.
        public void Translate(Vector3 v)
        {
            position = position + rotation * v;
        }
    }

    public class RectTransform : Transform { }

    // A box of this size around the object's position.
    public class Collider : Component
    {
        public Vector3 size = new Vector3(1, 1, 1);

        internal bool Overlaps(Collider o)
        {
            Vector3 d = transform.position - o.transform.position;
            return Math.Abs(d.x) * 2 < size.x + o.size.x && Math.Abs(d.y) * 2 < size.y + o.size.y
                && Math.Abs(d.z) * 2 < size.z + o.size.z;
        }
    }
}
