// Stand-in for the Unity engine (UnityEngine): objects, game objects and components, written from what
// the game's scripts call. No physics, rendering or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        static int nextInstanceID;
        readonly int instanceID = ++nextInstanceID;
        string objectName;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        /// <summary>
        /// Grows with every object made, so a later object has a larger ID.
        /// </summary>
        public int GetInstanceID()
        {
            return instanceID;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return EngineLoop.Clone(original, null, null, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return EngineLoop.Clone(original, parent, null, null);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return EngineLoop.Clone(original, null, position, rotation);
        }

        /// <summary>
        /// Takes the object out at the end of the frame: a game object with its children, or a
        /// component from its object.
        /// </summary>
        public static void Destroy(Object obj)
        {
            EngineLoop.doomed.Add(obj);
        }

        /// <summary>
        /// Every active object of the scene of type T (game objects or components).
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return EngineLoop.SceneObjects().Where(go => go.activeInHierarchy)
                .SelectMany(go => new Object[] { go }.Concat(go.components)).OfType<T>().ToArray();
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool asset;
        internal bool destroyed;
        internal bool active = true;
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            Attach(new Transform());
            EngineLoop.objects.Add(this);
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Activating calls Awake (the first time) and OnEnable on what comes alive; deactivating
        /// stops the coroutines below.
        /// </summary>
        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            bool wasLive = EngineLoop.IsLive(this);
            active = value;
            if (value)
            {
                EngineLoop.Awaken(this);
            }
            else if (wasLive)
            {
                EngineLoop.StopRoutines(this);
            }
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (!components.Any(c => required.m_Type0.IsInstanceOfType(c)))
                {
                    AddComponent(required.m_Type0);
                }
            }
            Component component = Attach((Component)Activator.CreateInstance(type));
            if (EngineLoop.IsLive(this))
            {
                EngineLoop.Wake(component as MonoBehaviour);
            }
            return component;
        }

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls the named method, private too, on each MonoBehaviour of this object that has it.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
            {
                received |= EngineLoop.Send(behaviour, methodName, value);
            }
            if (!received)
            {
                Debug.Log("SendMessage " + methodName + " has no receiver!");
            }
        }

        public static GameObject Find(string name)
        {
            return EngineLoop.SceneObjects().FirstOrDefault(go => go.name == name && go.activeInHierarchy);
        }

        public static GameObject FindWithTag(string tag)
        {
            return EngineLoop.SceneObjects().FirstOrDefault(go => go.tag == tag && go.activeInHierarchy);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return FindWithTag(tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public string tag
        {
            get { return gameObject.tag; }
            set { gameObject.tag = value; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>
        /// This object's components of type T and those of its active children, depth first.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            return EngineLoop.Tree(gameObject).Where(go => go.activeInHierarchy)
                .SelectMany(go => go.components.OfType<T>()).ToArray();
        }
    }

    public class Behaviour : Component
    {
        internal bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                {
                    return;
                }
                isEnabled = value;
                if (value && EngineLoop.IsLive(gameObject))
                {
                    EngineLoop.Wake(this as MonoBehaviour);
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        /// <summary>
        /// Calls the named method, private too, once time seconds of game time have passed.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            EngineLoop.invokes.Add(new EngineLoop.Invocation { owner = this, method = methodName, due = EngineLoop.now + time });
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine((IEnumerator)EngineLoop.FindMessage(GetType(), methodName).Invoke(this, null));
        }

        /// <summary>
        /// Runs the routine to its first yield at once; the frame loop resumes it.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { owner = this, routine = routine };
            EngineLoop.routines.Add(coroutine);
            EngineLoop.Resume(coroutine);
            return coroutine;
        }
    }
}
