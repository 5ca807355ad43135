// Stand-in for Unity's GameObject, Transform and player loop: a scene of named objects, Awake when
// an object first becomes active, Start before the first Update, Update once a frame.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name) : this(name, true)
        {
        }

        /// <summary>
        /// An asset lives outside the scene: it is never active and only its copies run.
        /// </summary>
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            Attach(new Transform());
            if (inScene)
                Engine.roots.Add(this);
        }

        public bool activeSelf { get; internal set; } = true;

        public bool activeInHierarchy
        {
            get
            {
                if (!activeSelf || destroyed)
                    return false;
                Transform parent = transform.parentTransform;
                return parent == null ? Engine.roots.Contains(this) : parent.gameObject.activeInHierarchy;
            }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public void SetActive(bool value)
        {
            bool wasActive = activeInHierarchy;
            activeSelf = value;
            if (!wasActive && activeInHierarchy)
                Engine.AwakeTree(this);
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
            {
                T t = c as T;
                if (t != null)
                    return t;
            }
            return null;
        }

        public T[] GetComponents<T>() where T : class
        {
            List<T> found = new List<T>();
            foreach (Component c in components)
            {
                if (c is T)
                    found.Add(c as T);
            }
            return found.ToArray();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            Attach(c);
            if (activeInHierarchy)
                Engine.AwakeTree(this);
            return c;
        }

        /// <summary>
        /// Finds an active object by name, or by a path such as "A/B" starting at a root.
        /// </summary>
        public static GameObject Find(string name)
        {
            GameObject found = Engine.FindPath(name);
            return found != null && found.activeInHierarchy ? found : null;
        }

        /// <summary>
        /// Calls the method on every component that has it; a method without parameters is called
        /// even when a value is given.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in components.ToArray())
            {
                MethodInfo best = null;
                foreach (MethodInfo m in c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (m.Name != methodName || m.GetParameters().Length > 1)
                        continue;
                    if (best == null || (m.GetParameters().Length == 1) == (value != null))
                        best = m;
                }
                if (best != null)
                    Engine.Invoke(best, c, best.GetParameters().Length == 0 ? null : new object[] { value });
            }
        }

        internal void MarkDestroyed()
        {
            destroyed = true;
            foreach (Component c in components)
                c.destroyed = true;
            foreach (Transform child in transform.children)
                child.gameObject.MarkDestroyed();
        }
    }

    public class Transform : Component
    {
        internal Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Quaternion localRotation = Quaternion.identity;

        /// <summary>
        /// Re-parenting keeps the local values rather than the world ones.
        /// </summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                else
                    Engine.roots.Remove(gameObject);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
                else if (!gameObject.destroyed)
                    Engine.roots.Add(gameObject);
                if (gameObject.activeInHierarchy)
                    Engine.AwakeTree(gameObject);
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// Finds a descendant by name or by a path such as "A/B".
        /// </summary>
        public Transform FindChild(string name)
        {
            Transform current = this;
            foreach (string part in name.Split('/'))
            {
                current = current.children.Find(c => c.name == part);
                if (current == null)
                    return null;
            }
            return current;
        }
    }

    /// <summary>
    /// The player loop that the example host and the tests drive.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();

        /// <summary>
        /// Empties the scene and the clock, as loading a new scene would.
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject go in roots.ToArray())
                Object.Destroy(go);
            Time.time = 0;
            Time.deltaTime = 0;
        }

        /// <summary>
        /// Finds an object, active or not, by a path that starts at a root.
        /// </summary>
        public static GameObject FindPath(string path)
        {
            string[] parts = path.Split(new[] { '/' }, 2);
            GameObject root = roots.Find(r => r.name == parts[0]);
            if (root == null || parts.Length == 1)
                return root;
            Transform t = root.transform.FindChild(parts[1]);
            return t == null ? null : t.gameObject;
        }

        public static void RunFrames(int count, float deltaTime)
        {
            for (int i = 0; i < count; i++)
            {
                Time.deltaTime = deltaTime;
                Time.time += deltaTime;
                List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
                foreach (GameObject root in roots.ToArray())
                    Collect(root, behaviours);
                foreach (MonoBehaviour mb in behaviours)
                {
                    if (mb.destroyed || !mb.enabled || !mb.gameObject.activeInHierarchy)
                        continue;
                    if (!mb.started)
                    {
                        mb.started = true;
                        Call(mb, "Start");
                        if (mb.destroyed || !mb.enabled || !mb.gameObject.activeInHierarchy)
                            continue;
                    }
                    Call(mb, "Update");
                }
            }
        }

        static void Collect(GameObject go, List<MonoBehaviour> behaviours)
        {
            foreach (Component c in go.components)
            {
                if (c is MonoBehaviour)
                    behaviours.Add((MonoBehaviour)c);
            }
            foreach (Transform child in go.transform.children)
                Collect(child.gameObject, behaviours);
        }

        /// <summary>
        /// Awakes each script of an active subtree once; an Awake that hides a child defers the child's.
        /// </summary>
        internal static void AwakeTree(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && !mb.awoken && go.activeInHierarchy)
                {
                    mb.awoken = true;
                    Call(mb, "Awake");
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeInHierarchy)
                    AwakeTree(child.gameObject);
            }
        }

        /// <summary>
        /// Calls by reflection and lets the script's own exception through unwrapped.
        /// </summary>
        public static object Invoke(MethodInfo method, object target, object[] args)
        {
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static void Call(MonoBehaviour mb, string message)
        {
            for (Type t = mb.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    Invoke(m, mb, null);
                    return;
                }
            }
        }
    }
}
