// Stand-in for the Unity engine (UnityEngine): the one scene, the message methods, Invoke, coroutines,
// Instantiate's copy and the frame loop that the host calls in place of the engine's player.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> keysPressed = new HashSet<KeyCode>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        internal static double now;
        internal static int frame;

        /// <summary>
        /// Empties the scene and sets the clock back to zero.
        /// </summary>
        public static void NewScene()
        {
            objects.Clear();
            doomed.Clear();
            invokes.Clear();
            routines.Clear();
            keysDown.Clear();
            keysPressed.Clear();
            now = 0;
            frame = 0;
            Time.deltaTime = 0;
        }

        /// <summary>
        /// An asset outside the scene: neither it nor what is put under it is found or run until it
        /// is instantiated.
        /// </summary>
        public static GameObject Prefab(string name)
        {
            return new GameObject(name) { asset = true };
        }

        /// <summary>
        /// The key reads as pressed during the next frame.
        /// </summary>
        public static void PressKey(KeyCode key)
        {
            keysPressed.Add(key);
        }

        /// <summary>
        /// One frame: the clock moves on, then Start, Update, the Invokes and coroutines that are
        /// due, and the destroys.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            now += deltaTime;
            frame++;
            Time.deltaTime = deltaTime;
            keysDown.Clear();
            keysDown.UnionWith(keysPressed);
            keysPressed.Clear();
            List<MonoBehaviour> running = SceneObjects().Where(IsLive).SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour behaviour in running.Where(b => !b.started))
            {
                if (Runs(behaviour))
                {
                    behaviour.started = true;
                    Send(behaviour, "Start", null);
                }
            }
            // Only Start and Update are sent each frame; Unity also calls FixedUpdate and
            // LateUpdate, which nothing here sends.
            foreach (MonoBehaviour behaviour in running.Where(b => b.started))
            {
                if (Runs(behaviour))
                {
                    Send(behaviour, "Update", null);
                }
            }
            foreach (Invocation call in invokes.Where(i => i.due <= now).OrderBy(i => i.due).ToList())
            {
                invokes.Remove(call);
                if (!Gone(call.owner))
                {
                    Send(call.owner, call.method, null);
                }
            }
            foreach (Coroutine coroutine in routines.ToList())
            {
                if (coroutine.frame < frame && coroutine.due <= now && routines.Contains(coroutine))
                {
                    Resume(coroutine);
                }
            }
            // Destroyed objects and components get no OnDisable or OnDestroy message here, unlike
            // Unity.
            foreach (Object obj in doomed.ToList())
            {
                doomed.Remove(obj);
                if (obj is Component component)
                {
                    component.gameObject.components.Remove(component);
                }
                else if (obj is GameObject go && !go.destroyed)
                {
                    go.transform.SetParent(null);
                    foreach (GameObject gone in Tree(go))
                    {
                        gone.destroyed = true;
                        objects.Remove(gone);
                    }
                }
            }
            invokes.RemoveAll(i => Gone(i.owner));
            routines.RemoveAll(r => Gone(r.owner));
        }

        static bool Gone(MonoBehaviour behaviour)
        {
            return behaviour.gameObject.destroyed || !behaviour.gameObject.components.Contains(behaviour);
        }

        static bool Runs(MonoBehaviour behaviour)
        {
            return behaviour.enabled && IsLive(behaviour.gameObject) && !Gone(behaviour);
        }

        internal static IEnumerable<GameObject> SceneObjects()
        {
            return objects.Where(go => !RootOf(go).asset).ToList();
        }

        internal static GameObject RootOf(Object obj)
        {
            Transform t = obj is Component component ? component.transform : ((GameObject)obj).transform;
            while (t.parent != null)
            {
                t = t.parent;
            }
            return t.gameObject;
        }

        internal static IEnumerable<GameObject> Tree(GameObject root)
        {
            yield return root;
            foreach (Transform child in root.transform.children.ToList())
            {
                foreach (GameObject go in Tree(child.gameObject))
                {
                    yield return go;
                }
            }
        }

        internal static bool IsLive(GameObject go)
        {
            return !go.destroyed && go.activeInHierarchy && !RootOf(go).asset;
        }

        /// <summary>
        /// Awake (once) and OnEnable on each behaviour of the objects below go that are now live.
        /// </summary>
        internal static void Awaken(GameObject go)
        {
            if (!IsLive(go))
            {
                return;
            }
            foreach (MonoBehaviour behaviour in go.components.OfType<MonoBehaviour>().ToList())
            {
                Wake(behaviour);
            }
            foreach (Transform child in go.transform.children.ToList())
            {
                Awaken(child.gameObject);
            }
        }

        internal static void Wake(MonoBehaviour behaviour)
        {
            if (behaviour == null)
            {
                return;
            }
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake", null);
            }
            if (behaviour.enabled)
            {
                Send(behaviour, "OnEnable", null);
            }
        }

        internal static void StopRoutines(GameObject go)
        {
            List<GameObject> tree = Tree(go).ToList();
            routines.RemoveAll(r => tree.Contains(r.owner.gameObject));
        }

        /// <summary>
        /// The method of that name on the class or its bases, private too, the most derived first.
        /// </summary>
        internal static MethodInfo FindMessage(Type type, string name)
        {
            if (!messages.TryGetValue((type, name), out MethodInfo method))
            {
                for (Type t = type; t != null && method == null; t = t.BaseType)
                {
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
                }
                messages[(type, name)] = method;
            }
            return method;
        }

        /// <summary>
        /// Calls a message method if the behaviour has it; an exception is logged, as the engine does,
        /// and the loop goes on.
        /// </summary>
        internal static bool Send(MonoBehaviour behaviour, string name, object value)
        {
            MethodInfo method = FindMessage(behaviour.GetType(), name);
            if (method == null)
            {
                return false;
            }
            ParameterInfo[] parameters = method.GetParameters();
            object[] args = parameters.Length == 0 ? null : new[] { Convert(value, parameters[0].ParameterType) };
            try
            {
                method.Invoke(behaviour, args);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException.GetType().Name + " in " + behaviour.GetType().Name + "." + name + ": " + e.InnerException.Message);
            }
            return true;
        }

        static object Convert(object value, Type type)
        {
            if (value == null)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs the coroutine to its next yield: null waits a frame, WaitForSeconds that much game time.
        /// </summary>
        internal static void Resume(Coroutine coroutine)
        {
            bool more;
            try
            {
                more = coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.GetType().Name + " in a coroutine of " + coroutine.owner.GetType().Name + ": " + e.Message);
                more = false;
            }
            if (!more)
            {
                routines.Remove(coroutine);
                return;
            }
            coroutine.frame = frame;
            coroutine.due = coroutine.routine.Current is WaitForSeconds wait ? now + wait.seconds : now;
        }

        /// <summary>
        /// Copies the whole hierarchy of original into the scene; references inside it point at the
        /// copies. With a parent, the copy keeps its local place under it; with a position, it
        /// stands there.
        /// </summary>
        internal static T Clone<T>(T original, Transform parent, Vector3? position, Quaternion? rotation) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map.Where(p => p.Key is Component).ToList())
            {
                CopyFields(pair.Key, pair.Value, map);
            }
            if (parent != null)
            {
                copy.transform.SetParent(parent);
            }
            else
            {
                copy.transform.position = position ?? source.transform.position;
                copy.transform.rotation = rotation ?? source.transform.rotation;
            }
            Awaken(copy);
            return (T)map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.name) { tag = source.tag, active = source.active };
            map[source] = go;
            map[source.transform] = go.transform;
            foreach (Component component in source.components.Skip(1))
            {
                Component copy = go.Attach((Component)Activator.CreateInstance(component.GetType()));
                map[component] = copy;
            }
            foreach (Transform child in source.transform.children)
            {
                CopyTree(child.gameObject, map).transform.SetParent(go.transform);
            }
            return go;
        }

        static void CopyFields(Object source, Object copy, Dictionary<Object, Object> map)
        {
            for (Type t = source.GetType(); t != typeof(Component); t = t.BaseType)
            {
                // Only public, non-readonly fields are copied; Unity's Instantiate also copies
                // private fields marked SerializeField, which here keep the values a new instance
                // starts with.
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Where(f => !f.IsInitOnly))
                {
                    field.SetValue(copy, CopyValue(field.GetValue(source), map));
                }
            }
            if (source is Behaviour behaviour)
            {
                ((Behaviour)copy).isEnabled = behaviour.isEnabled;
            }
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            if (value is Object obj)
            {
                return map.TryGetValue(obj, out Object copy) ? copy : obj;
            }
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                {
                    copy.SetValue(CopyValue(array.GetValue(i), map), i);
                }
                return copy;
            }
            // A List or a plain serializable class instance is returned as is, so the copy shares
            // it with the original; Unity's Instantiate gives the copy its own.
            return value;
        }
    }
}
