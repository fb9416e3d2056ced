// Stand-in for the Unity 4 engine's object model: Object, GameObject, Component, Behaviour and
// MonoBehaviour, with Unity's null rule for destroyed objects, Instantiate, Destroy, the message
// shorthands and the finders. The player loop that drives them is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        private string objectName = string.Empty;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        public override string ToString() { return name; }

        internal static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = IsNull(a), bNull = IsNull(b);
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return !IsNull(o); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (!IsNull(obj)) Engine.QueueDestroy(obj, t);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.persistent = true;
        }

        public static Object Instantiate(Object original)
        {
            return Engine.Clone(original, null, null);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Engine.Clone(original, position, rotation);
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in Engine.Snapshot())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (type.IsInstanceOfType(c)) return c;
            return null;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfFlag = true;
        internal bool isPrefab;
        internal bool persistent;
        private string tagName = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            isPrefab = Engine.makingPrefab;
            AddComponent<Transform>();
            if (!isPrefab) Engine.objects.Add(this);
        }

        /// <summary>
        /// Any string is accepted, whereas Unity throws for a tag that is not defined.
        /// </summary>
        public string tag { get { return tagName; } set { tagName = value; } }
        public bool isStatic { get; set; }

        public Transform transform { get { return (Transform)components[0]; } }
        public bool activeSelf { get { return activeSelfFlag; } }

        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || isPrefab || !activeSelfFlag) return false;
                Transform parent = transform.parent;
                return parent == null || parent.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value) return;
            activeSelfFlag = value;
            // Deactivating calls no OnDisable here, whereas Unity calls it on the enabled
            // behaviours of the object and its children.
            if (value && activeInHierarchy) Engine.Activated(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            components.Add(c);
            Engine.Added(c);
            return c;
        }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }

        public void SendMessage(string methodName, object value)
        {
            if (!Engine.SendToObject(this, methodName, value))
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public NetworkView networkView { get { return GetComponent<NetworkView>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }

        /// <summary>
        /// Matches the name only, so a path such as Parent/Child finds nothing, whereas Unity's
        /// Find follows such a path through the hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.Snapshot())
                if (go.activeInHierarchy && go.name == name) return go;
            return null;
        }

        /// <summary>For the host: every object of the scene, active or not.</summary>
        public static GameObject[] FindObjectsInScene() { return Engine.Snapshot().ToArray(); }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in Engine.Snapshot())
                if (go.activeInHierarchy && go.tag == tag) return go;
            return null;
        }

        /// <summary>
        /// An undefined tag likewise gives an empty array here, whereas Unity throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            var found = new List<GameObject>();
            foreach (GameObject go in Engine.Snapshot())
                if (go.activeInHierarchy && go.tag == tag) found.Add(go);
            return found.ToArray();
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        internal bool awoken, started;

        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return go.transform; } }
        public override string name { get { return go.name; } set { go.name = value; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }

        public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
        public Component GetComponent(Type type) { return go.GetComponent(type); }
        public void SendMessage(string methodName) { go.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { go.SendMessage(methodName, value); }

        public Rigidbody rigidbody { get { return go.rigidbody; } }
        public AudioSource audio { get { return go.audio; } }
        public NetworkView networkView { get { return go.networkView; } }
        public Camera camera { get { return go.camera; } }
        public Renderer renderer { get { return go.renderer; } }
        public Collider collider { get { return go.collider; } }
    }

    public class Behaviour : Component
    {
        internal bool enabledFlag = true;

        public bool enabled
        {
            get { return enabledFlag; }
            set
            {
                if (enabledFlag == value) return;
                enabledFlag = value;
                // Turning a behaviour off calls no OnDisable, whereas Unity calls it.
                if (value && awoken && go.activeInHierarchy) Engine.Call(this, "OnEnable", null);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time); }

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = Engine.FindMessage(GetType(), methodName);
            return m == null ? null : StartCoroutine((IEnumerator)m.Invoke(this, null));
        }

        public void StopAllCoroutines() { Engine.StopCoroutines(this); }

        public static void print(object message) { Debug.Log(message); }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waiting;
        internal double resumeAt;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RPC : Attribute { }
}
