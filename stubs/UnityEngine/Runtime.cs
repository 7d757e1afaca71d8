// The headless engine loop of the stand-in: it keeps the live objects, sends the lifecycle messages
// (Awake, OnEnable, Start, Update, OnDisable, OnDestroy) by name whatever their access, runs
// coroutines and deferred Destroy on simulated frames of a fixed step. Only the host (stubs/Player)
// and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Runtime
    {
        /// <summary>
        /// Every frame advances time by exactly this step, where Unity's frame time follows real
        /// time and varies from frame to frame.
        /// </summary>
        public const float FrameStep = 1f / 30f;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Behaviour> pendingStart = new List<Behaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object target, float due)> destroyQueue = new List<(Object, float)>();
        static readonly Dictionary<(Type, string, int), MethodInfo> messageCache = new Dictionary<(Type, string, int), MethodInfo>();

        /// <summary>Exceptions thrown by game code inside messages and coroutines, logged as Unity does.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>Hooks the other parts of the stand-in add to the frame (physics, input); kept across Reset.</summary>
        public static event Action BeforeUpdate, AfterFrame;
        /// <summary>
        /// These hooks run once per frame, before Update, whereas Unity runs its physics on its own
        /// fixed timer, zero or more times in a frame.
        /// </summary>
        static Runtime() { BeforeUpdate += Input.NextFrame; BeforeUpdate += Physics2D.Simulate; AfterFrame += Input.EndFrame; }

        public static bool InFrame { get; private set; }

        /// <summary>Drops every object and loaded asset and resets time: a fresh engine for a new run or test.</summary>
        public static void Reset()
        {
            // Objects are dropped without OnDisable or OnDestroy, unlike Unity on quitting, which
            // sends both.
            foreach (var go in objects)
            {
                foreach (var c in go.components) c.destroyed = true;
                go.destroyed = true;
            }
            objects.Clear(); pendingStart.Clear(); coroutines.Clear(); destroyQueue.Clear(); Errors.Clear();
            Time.Reset();
            // The fixed seed makes every run draw the same numbers, where Unity seeds its
            // generator differently at each start.
            Random.source = new System.Random(12345);
            PlayerPrefs.Reload();
            Resources.Unload();
        }

        public static void Register(GameObject go)
        {
            if (go.registered) return;
            go.registered = true;
            objects.Add(go);
            if (go.activeInHierarchy) Activate(go);
        }

        /// <summary>Adds an object built by a scene load; the loader activates the roots afterwards.</summary>
        public static void Adopt(GameObject go) => objects.Add(go);

        public static IEnumerable<GameObject> LiveObjects() => objects.Where(o => o.IsAlive).ToList();

        // ---- Messages ----------------------------------------------------------------------
        public static MethodInfo FindMessage(Type type, string name, int argCount)
        {
            var key = (type, name, argCount);
            if (messageCache.TryGetValue(key, out var found)) return found;
            for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argCount && !m.IsGenericMethodDefinition);
                if (found != null) break;
            }
            return messageCache[key] = found;
        }

        /// <summary>Calls the message if the behaviour has it; exceptions are logged, as Unity does.</summary>
        public static bool Send(Behaviour b, string name, params object[] args)
        {
            var m = FindMessage(b.GetType(), name, args.Length);
            if (m == null) return false;
            try
            {
                var result = m.Invoke(b, args);
                // Any message of a MonoBehaviour that returns an enumerator is run as a coroutine,
                // Awake and Update included, while Unity allows that only for Start and some event
                // messages.
                if (result is IEnumerator routine && b is MonoBehaviour mb) StartCoroutine(mb, routine);
            }
            catch (TargetInvocationException e) { Fail(e.InnerException ?? e); }
            return true;
        }

        public static void Fail(Exception e)
        {
            Errors.Add(e);
            Debug.LogError(e.ToString());
        }

        // ---- Activation --------------------------------------------------------------------
        static IEnumerable<GameObject> Hierarchy(GameObject go)
        {
            yield return go;
            foreach (var child in go.transform.children.ToList())
                foreach (var d in Hierarchy(child.gameObject)) yield return d;
        }

        /// <summary>The object became active in the hierarchy: Awake and OnEnable its behaviours, children too.</summary>
        public static void Activate(GameObject root)
        {
            foreach (var go in Hierarchy(root).ToList())
            {
                if (!go.activeSelf || !go.activeInHierarchy) continue;
                foreach (var c in go.components.ToList()) Wake(c);
            }
        }

        public static void Wake(Component c)
        {
            if (!(c is Behaviour b) || !b.IsAlive || !b.gameObject.activeInHierarchy) return;
            if (!b.awoken)
            {
                b.awoken = true;
                Send(b, "Awake");
            }
            if (b.enabled && b.IsAlive && b.gameObject.activeInHierarchy) Enable(b);
        }

        public static void Enable(Behaviour b)
        {
            if (b.enableSent) return;
            b.enableSent = true;
            Send(b, "OnEnable");
            if (!b.started && !pendingStart.Contains(b)) pendingStart.Add(b);
        }

        public static void Disable(Behaviour b)
        {
            if (!b.enableSent) return;
            b.enableSent = false;
            Send(b, "OnDisable");
        }

        public static void Deactivate(GameObject root)
        {
            foreach (var go in Hierarchy(root).ToList())
            {
                if (!go.activeInHierarchy) continue;
                foreach (var c in go.components.OfType<Behaviour>().ToList()) Disable(c);
                coroutines.RemoveAll(co => co.owner.gameObject == go);
            }
        }

        public static void HierarchyChanged(GameObject go, bool wasActive)
        {
            bool isActive = go.activeInHierarchy;
            if (wasActive && !isActive)
            {
                go.SetActiveQuietly(true);
                Deactivate(go);
                go.SetActiveQuietly(go.activeSelf);
            }
            else if (!wasActive && isActive) Activate(go);
        }

        // ---- Frames ------------------------------------------------------------------------
        /// <summary>Runs one frame: Start, physics, Update, coroutines, end of frame, deferred Destroy.</summary>
        public static void Step()
        {
            InFrame = true;
            try
            {
                Time.Advance(FrameStep);
                foreach (var b in pendingStart.ToList())
                {
                    pendingStart.Remove(b);
                    if (b.started || !b.IsAlive || !b.enabled || !b.gameObject.activeInHierarchy) continue;
                    b.started = true;
                    Send(b, "Start");
                }
                BeforeUpdate?.Invoke();
                foreach (var go in LiveObjects())
                    foreach (var b in go.components.OfType<Behaviour>().ToList())
                        if (b.started && b.IsAlive && b.enabled && go.activeInHierarchy) Send(b, "Update");
                ResumeCoroutines(endOfFrame: false);
                ResumeCoroutines(endOfFrame: true);
                ProcessDestroyQueue();
                AfterFrame?.Invoke();
                PlayerPrefs.Flush();
            }
            finally { InFrame = false; }
        }

        /// <summary>Runs frames until the given game (scaled) seconds have passed, or real seconds when paused.</summary>
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / FrameStep));
            for (int i = 0; i < frames; i++) Step();
        }

        // ---- Coroutines --------------------------------------------------------------------
        public static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        public static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (var co in coroutines.Where(c => c.owner == owner && c.routine == routine).ToList())
            {
                co.done = true;
                coroutines.Remove(co);
            }
        }

        /// <summary>Moves the coroutine on until it yields something to wait for, or ends.</summary>
        static void Advance(Coroutine co)
        {
            while (true)
            {
                if (co.done) return;
                var top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Fail(e); Finish(co); return; }
                if (co.done) return;
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) { Finish(co); return; }
                    continue;
                }
                var y = top.Current;
                if (y is IEnumerator nested && !(y is CustomYieldInstruction)) { co.stack.Push(nested); continue; }
                co.waitFor = y;
                co.waitFrame = Time.frameCount;
                co.waitStart = Time.time;
                return;
            }
        }

        static void Finish(Coroutine co)
        {
            co.done = true;
            coroutines.Remove(co);
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            switch (co.waitFor)
            {
                case WaitForEndOfFrame _: return endOfFrame && (co.waitFrame < Time.frameCount || InFrame);
                case WaitForSeconds w: return !endOfFrame && co.waitFrame < Time.frameCount && Time.time >= co.waitStart + w.seconds - 1e-4f;
                case CustomYieldInstruction c: return !endOfFrame && co.waitFrame < Time.frameCount && !c.keepWaiting;
                case Coroutine inner: return !endOfFrame && inner.done;
                case AsyncOperation op: return !endOfFrame && op.isDone;
                default: return !endOfFrame && co.waitFrame < Time.frameCount;
            }
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (var co in coroutines.ToList())
            {
                if (co.done || !coroutines.Contains(co)) continue;
                if (!co.owner.IsAlive || !co.owner.gameObject.activeInHierarchy) { Finish(co); continue; }
                if (Ready(co, endOfFrame)) Advance(co);
            }
        }

        // ---- Destroy -----------------------------------------------------------------------
        public static void ScheduleDestroy(Object obj, float delay) =>
            destroyQueue.Add((obj, Time.time + delay));

        static void ProcessDestroyQueue()
        {
            foreach (var entry in destroyQueue.ToList())
            {
                if (entry.due > Time.time + 1e-4f) continue;
                destroyQueue.Remove(entry);
                DestroyNow(entry.target);
            }
        }

        public static void DestroyNow(Object obj)
        {
            if (!obj) return;
            switch (obj)
            {
                case GameObject go:
                    if (go.activeInHierarchy) Deactivate(go);
                    foreach (var d in Hierarchy(go).ToList())
                    {
                        foreach (var behaviour in d.components.OfType<Behaviour>().ToList())
                            if (behaviour.awoken) Send(behaviour, "OnDestroy");
                        foreach (var c in d.components) c.destroyed = true;
                        d.destroyed = true;
                        objects.Remove(d);
                    }
                    go.transform.parent?.children.Remove(go.transform);
                    break;
                case Transform _:
                    DestroyNow(((Component)obj).gameObject);
                    break;
                case Component c:
                    if (c is Behaviour cb)
                    {
                        Disable(cb);
                        if (cb.awoken) Send(cb, "OnDestroy");
                    }
                    c.destroyed = true;
                    c.gameObject.components.Remove(c);
                    coroutines.RemoveAll(co => co.owner == c);
                    break;
                default:
                    obj.destroyed = true;
                    break;
            }
        }

        /// <summary>Destroys every root object not kept with DontDestroyOnLoad (a scene change).</summary>
        public static void DestroySceneObjects()
        {
            foreach (var go in LiveObjects().Where(o => o.transform.parent == null && !o.keptAcrossScenes))
                DestroyNow(go);
        }

        // ---- Instantiate -------------------------------------------------------------------
        public static Object Clone(Object original, Transform parent, Vector3? position, Quaternion? rotation)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            switch (original)
            {
                case GameObject go:
                    return CloneGameObject(go, parent, position, rotation);
                case Component c:
                    var copy = CloneGameObject(c.gameObject, parent, position, rotation);
                    int index = c.gameObject.components.IndexOf(c);
                    return copy.components[index];
                default:
                    var asset = (Object)Activator.CreateInstance(original.GetType(), true);
                    Serialization.CopyFields(original, asset, new Dictionary<Object, Object>());
                    asset.name = original.name + "(Clone)";
                    return asset;
            }
        }

        static GameObject CloneGameObject(GameObject original, Transform parent, Vector3? position, Quaternion? rotation)
        {
            var map = new Dictionary<Object, Object>();
            var copy = CopyTree(original, map);
            copy.name = original.name + "(Clone)";
            foreach (var pair in map.ToList())
                if (pair.Key is Component source && !(source is Transform))
                    Serialization.CopyFields(source, pair.Value, map);
            if (parent != null) copy.transform.SetParent(parent, false);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            foreach (var go in Hierarchy(copy).ToList())
            {
                go.registered = true;
                objects.Add(go);
            }
            if (copy.activeInHierarchy) Activate(copy);
            return copy;
        }

        static GameObject CopyTree(GameObject original, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(original.name, original.transform.GetType(), false)
            {
                tag = original.tag,
                layer = original.layer,
            };
            copy.SetActiveQuietly(original.activeSelf);
            map[original] = copy;
            var t = copy.transform;
            t.localPosition = original.transform.localPosition;
            t.localRotation = original.transform.localRotation;
            t.localScale = original.transform.localScale;
            map[original.transform] = t;
            foreach (var c in original.components)
            {
                if (c is Transform || !c.IsAlive) continue;
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.Attach(copy);
                if (c is Behaviour behaviour) ((Behaviour)cc).enabledValue = behaviour.enabled;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in original.transform.children)
            {
                if (!child.IsAlive) continue;
                var childCopy = CopyTree(child.gameObject, map);
                childCopy.transform.SetParent(t, false);
            }
            return copy;
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitFor;
        internal int waitFrame;
        internal float waitStart;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
            stack.Push(routine);
        }
    }
}
