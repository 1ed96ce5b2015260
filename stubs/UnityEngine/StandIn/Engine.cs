// Stand-in for the Unity player loop: component lifecycle messages, coroutines, the destroy queue, cloning and scene search.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.StandIn
{
    internal static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
        private static readonly Queue<Action> messages = new Queue<Action>();
        private static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();
        private static bool inEndOfFrame;

        // ---- lifecycle ----

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (type == typeof(Transform))
            {
                return go.transform;
            }
            if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError("AddComponent: " + type + " is not a component that can be added");
                return null;
            }
            // RequireComponent and DisallowMultipleComponent are not honoured here. Unity's
            // AddComponent also adds the components a type requires, and refuses a second copy of
            // a disallowed one.
            Component c = (Component)Activator.CreateInstance(type, true);
            c.go = go;
            go.components.Add(c);
            if (c is MonoBehaviour mb)
            {
                behaviours.Add(mb);
            }
            if (c is Behaviour b && go.activeInHierarchy)
            {
                Wake(b);
            }
            return c;
        }

        private static void Wake(Behaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            if (b.on && !b.live && !b.destroyed && b.go.activeInHierarchy)
            {
                b.live = true;
                Call(b, "OnEnable");
            }
        }

        private static void Sleep(Behaviour b)
        {
            if (b.live)
            {
                b.live = false;
                Call(b, "OnDisable");
            }
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (b.on && b.go != null && b.go.activeInHierarchy)
            {
                Wake(b);
            }
            else if (!b.on)
            {
                Sleep(b);
            }
        }

        internal static void ActiveChanged(GameObject go, bool was)
        {
            bool now = go.activeInHierarchy;
            if (now && !was)
            {
                Activate(go);
            }
            else if (was && !now)
            {
                foreach (GameObject g in Subtree(go))
                {
                    foreach (Component c in g.components.ToArray())
                    {
                        if (c is Behaviour b)
                        {
                            Sleep(b);
                        }
                        if (c is MonoBehaviour mb)
                        {
                            StopCoroutines(mb);
                        }
                    }
                }
            }
        }

        private static void Activate(GameObject go)
        {
            if (!go.activeInHierarchy)
            {
                return;
            }
            foreach (Component c in go.components.ToArray())
            {
                if (c is Behaviour b && !b.destroyed)
                {
                    Wake(b);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                Activate(child.gameObject);
            }
        }

        internal static void Reparent(Transform t, Transform parent)
        {
            if (parent != null && parent.IsChildOf(t))
            {
                Debug.LogError("parent: " + parent.name + " is inside " + t.name);
                return;
            }
            bool was = t.go.activeInHierarchy;
            if (t.parentT != null)
            {
                t.parentT.children.Remove(t);
            }
            else
            {
                roots.Remove(t.go);
            }
            t.parentT = parent;
            t.go.outside = false;
            if (parent != null)
            {
                parent.children.Add(t);
            }
            else
            {
                roots.Add(t.go);
            }
            ActiveChanged(t.go, was);
        }

        private static List<GameObject> Subtree(GameObject go)
        {
            List<GameObject> all = new List<GameObject>();
            AddSubtree(go, all);
            return all;
        }

        private static void AddSubtree(GameObject go, List<GameObject> all)
        {
            all.Add(go);
            foreach (Transform child in go.transform.children)
            {
                AddSubtree(child.gameObject, all);
            }
        }

        // ---- destroy ----

        internal static void Destroy(Object obj, float t)
        {
            if (obj)
            {
                doomed.Add(new KeyValuePair<Object, float>(obj, t > 0f ? Time.time + t : -1f));
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (!obj)
            {
                return;
            }
            if (obj is GameObject go)
            {
                List<GameObject> all = Subtree(go);
                if (go.activeInHierarchy)
                {
                    ForBehaviours(all, Sleep);
                }
                ForBehaviours(all, b =>
                {
                    if (b.awoken)
                    {
                        Call(b, "OnDestroy");
                    }
                });
                Transform t = go.transform;
                if (t.parentT != null)
                {
                    t.parentT.children.Remove(t);
                }
                roots.Remove(go);
                foreach (GameObject g in all)
                {
                    g.destroyed = true;
                    foreach (Component c in g.components)
                    {
                        Forget(c);
                    }
                }
            }
            else if (obj is Transform)
            {
                Debug.LogError("Destroying the Transform component is not permitted; destroy the GameObject instead");
            }
            else if (obj is Component c)
            {
                if (c is Behaviour b)
                {
                    Sleep(b);
                    if (b.awoken)
                    {
                        Call(b, "OnDestroy");
                    }
                }
                c.go.components.Remove(c);
                Forget(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        private static void ForBehaviours(List<GameObject> all, Action<Behaviour> action)
        {
            foreach (GameObject g in all)
            {
                foreach (Component c in g.components.ToArray())
                {
                    if (c is Behaviour b)
                    {
                        action(b);
                    }
                }
            }
        }

        private static void Forget(Component c)
        {
            c.destroyed = true;
            if (c is MonoBehaviour mb)
            {
                behaviours.Remove(mb);
                StopCoroutines(mb);
            }
        }

        private static void DestroyDue()
        {
            for (int round = 0; round < 16; round++)
            {
                List<Object> due = new List<Object>();
                for (int i = doomed.Count - 1; i >= 0; i--)
                {
                    if (doomed[i].Value < 0f || Time.time >= doomed[i].Value)
                    {
                        due.Insert(0, doomed[i].Key);
                        doomed.RemoveAt(i);
                    }
                }
                if (due.Count == 0)
                {
                    return;
                }
                foreach (Object o in due)
                {
                    DestroyNow(o);
                }
            }
        }

        // ---- messages ----

        private static MethodInfo FindMethod(Type type, string name, int argCount, Type argType)
        {
            string key = type.FullName + ":" + name + ":" + argCount + ":" + argType;
            if (methodCache.TryGetValue(key, out MethodInfo found))
            {
                return found;
            }
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.GetParameters().Length != argCount)
                    {
                        continue;
                    }
                    Type p = argCount == 1 ? m.GetParameters()[0].ParameterType : null;
                    bool fits = p == null || (argType == null ? !p.IsValueType : p.IsAssignableFrom(argType));
                    if (fits)
                    {
                        found = m;
                        break;
                    }
                }
                if (found != null)
                {
                    break;
                }
            }
            methodCache[key] = found;
            return found;
        }

        // Calls a message method of that name, any access level, as the engine does; exceptions are
        // logged and the loop goes on.
        internal static bool Call(Component c, string name, params object[] args)
        {
            MethodInfo m = FindMethod(c.GetType(), name, args.Length, args.Length == 1 ? args[0]?.GetType() : null);
            if (m == null)
            {
                return false;
            }
            try
            {
                object result = m.Invoke(c, args);
                if (result is IEnumerator routine && c is MonoBehaviour mb)
                {
                    StartCoroutine(mb, routine);
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            return true;
        }

        internal static bool SendMessage(GameObject go, string name, object value, bool hasValue)
        {
            bool received = false;
            foreach (Component c in go.components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.destroyed)
                {
                    received |= (hasValue && Call(mb, name, value)) || Call(mb, name);
                }
            }
            // A message with no receiver only logs a warning here; Unity's SendMessage, which
            // requires a receiver by default, logs an error.
            if (!received)
            {
                Debug.LogWarning("SendMessage " + name + " has no receiver on " + go.name);
            }
            return received;
        }

        // Answers of the phone SDK reach the game on the next frame, like UnitySendMessage.
        internal static void Post(Action message)
        {
            lock (messages)
            {
                messages.Enqueue(message);
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
            {
                return null;
            }
            if (!owner || !owner.go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner?.go?.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        private static void Step(Coroutine c)
        {
            while (true)
            {
                bool more;
                try
                {
                    more = c.routine.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    more = false;
                }
                if (!more || c.done)
                {
                    Finish(c);
                    // A coroutine waiting on this one goes on at once, as in the engine.
                    foreach (Coroutine waiting in coroutines.ToArray())
                    {
                        if (waiting.wait == Coroutine.Wait.Child && waiting.child == c && !waiting.done)
                        {
                            Step(waiting);
                        }
                    }
                    return;
                }
                object y = c.routine.Current;
                c.frame = Time.frameCount + 1;
                if (y is WaitForSeconds w)
                {
                    c.wait = Coroutine.Wait.Seconds;
                    c.until = Time.time + w.seconds;
                }
                else if (y is WaitForEndOfFrame)
                {
                    c.wait = Coroutine.Wait.EndOfFrame;
                    c.frame = inEndOfFrame ? Time.frameCount + 1 : Time.frameCount;
                }
                else if (y is WWW www)
                {
                    c.wait = Coroutine.Wait.Www;
                    c.www = www;
                }
                else if (y is Coroutine || y is IEnumerator)
                {
                    c.child = y as Coroutine ?? StartCoroutine(c.owner, (IEnumerator)y);
                    c.wait = Coroutine.Wait.Child;
                    if (c.child == null || c.child.done)
                    {
                        continue;
                    }
                }
                else
                {
                    // Any other yielded value, such as WaitForFixedUpdate or an AsyncOperation,
                    // resumes after one frame here; Unity waits for the next fixed step or for the
                    // operation to finish.
                    c.wait = Coroutine.Wait.Frame;
                }
                return;
            }
        }

        private static bool Ready(Coroutine c)
        {
            switch (c.wait)
            {
                case Coroutine.Wait.Seconds:
                    return Time.frameCount >= c.frame && Time.time >= c.until;
                case Coroutine.Wait.Www:
                    return c.www.isDone;
                case Coroutine.Wait.Child:
                    return c.child.done;
                case Coroutine.Wait.EndOfFrame:
                    return inEndOfFrame && Time.frameCount >= c.frame;
                default:
                    return Time.frameCount >= c.frame;
            }
        }

        private static void StepCoroutines(bool endOfFrame)
        {
            inEndOfFrame = endOfFrame;
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done || (c.wait == Coroutine.Wait.EndOfFrame) != endOfFrame)
                {
                    continue;
                }
                if (!c.owner || !c.owner.go.activeInHierarchy)
                {
                    Finish(c);
                }
                else if (Ready(c))
                {
                    Step(c);
                }
            }
            inEndOfFrame = false;
        }

        internal static void Finish(Coroutine c)
        {
            if (c != null)
            {
                c.done = true;
                coroutines.Remove(c);
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.owner == (object)owner)
                {
                    Finish(c);
                }
            }
        }

        // ---- frame ----

        internal static void Frame(float deltaTime)
        {
            Time.Advance(deltaTime);
            Input.BeginFrame();
            Action[] posted;
            lock (messages)
            {
                posted = messages.ToArray();
                messages.Clear();
            }
            foreach (Action message in posted)
            {
                try
                {
                    message();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (b.live && !b.started)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            }
            // This loop has no FixedUpdate, OnGUI, physics or rendering step, all of which Unity's
            // player loop also runs.
            Broadcast("Update", true);
            StepCoroutines(false);
            Broadcast("LateUpdate", true);
            StepCoroutines(true);
            DestroyDue();
            Input.EndFrame();
        }

        internal static void Broadcast(string message, bool startedOnly, params object[] args)
        {
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (b.live && (b.started || !startedOnly))
                {
                    Call(b, message, args);
                }
            }
        }

        internal static void Reset()
        {
            foreach (GameObject root in roots.ToArray())
            {
                DestroyNow(root);
            }
            roots.Clear();
            behaviours.Clear();
            coroutines.Clear();
            doomed.Clear();
            lock (messages)
            {
                messages.Clear();
            }
        }

        // ---- lookup ----

        internal static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                string[] parts = name.TrimStart('/').Split('/');
                foreach (GameObject root in roots.ToArray())
                {
                    GameObject found = FindPath(root, parts, 0);
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
            foreach (GameObject root in roots.ToArray())
            {
                GameObject found = FindName(root, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static GameObject FindPath(GameObject go, string[] parts, int index)
        {
            if (go.name != parts[index] || !go.activeInHierarchy)
            {
                return null;
            }
            if (index == parts.Length - 1)
            {
                return go;
            }
            foreach (Transform child in go.transform.children)
            {
                GameObject found = FindPath(child.gameObject, parts, index + 1);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static GameObject FindName(GameObject go, string name)
        {
            if (!go.activeInHierarchy)
            {
                return null;
            }
            if (go.name == name)
            {
                return go;
            }
            foreach (Transform child in go.transform.children)
            {
                GameObject found = FindName(child.gameObject, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal static Object FindObjectOfType(Type type)
        {
            foreach (GameObject root in roots.ToArray())
            {
                foreach (GameObject g in Subtree(root))
                {
                    if (!g.activeInHierarchy)
                    {
                        continue;
                    }
                    if (type == typeof(GameObject))
                    {
                        return g;
                    }
                    foreach (Component c in g.components)
                    {
                        if (type.IsInstanceOfType(c))
                        {
                            return c;
                        }
                    }
                }
            }
            return null;
        }

        // ---- instantiate ----

        internal static Object Instantiate(Object original, Transform parent)
        {
            if (!original)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
            {
                return original.CloneAsset();
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone = CloneTree(source, map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Key is Component from && !(from is Transform))
                {
                    CopyFields(from, (Component)pair.Value, map);
                }
            }
            clone.name = source.name + "(Clone)";
            Reparent(clone.transform, parent);
            return map[original];
        }

        private static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject clone = new GameObject(source.name, true);
            clone.active = source.active;
            clone.placeholder = source.placeholder;
            Transform from = source.transform;
            Transform to = clone.transform;
            // Only local position and scale are carried over to each cloned Transform; Unity's
            // Instantiate copies the whole Transform, rotation included.
            to.localPosition = from.localPosition;
            to.localScale = from.localScale;
            map[source] = clone;
            map[from] = to;
            foreach (Component c in source.components)
            {
                if (c is Transform)
                {
                    continue;
                }
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.go = clone;
                clone.components.Add(copy);
                if (copy is Behaviour b)
                {
                    b.on = ((Behaviour)c).on;
                }
                if (copy is MonoBehaviour mb)
                {
                    behaviours.Add(mb);
                }
                map[c] = copy;
            }
            foreach (Transform child in from.children)
            {
                Transform childClone = CloneTree(child.gameObject, map).transform;
                childClone.parentT = to;
                childClone.go.outside = false;
                to.children.Add(childClone);
            }
            return clone;
        }

        private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                // Every instance field below the Component bases is copied, private ones too,
                // except delegates and [NonSerialized] fields. Unity's Instantiate copies only
                // serialized fields and leaves other private fields at their initial values.
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType) || f.IsDefined(typeof(NonSerializedAttribute), false))
                    {
                        continue;
                    }
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        // References into the cloned hierarchy point at the clones; arrays and lists are copied.
        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o)
            {
                return map.TryGetValue(o, out Object mapped) ? mapped : o;
            }
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                {
                    copy.SetValue(Remap(copy.GetValue(i), map), i);
                }
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                {
                    copy.Add(Remap(item, map));
                }
                return copy;
            }
            // Any other reference, such as a dictionary or a plain class instance, is shared with
            // the original. Unity deep-copies serializable class fields and does not copy
            // dictionaries at all.
            return value;
        }
    }
}
