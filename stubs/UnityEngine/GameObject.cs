// Stand-in for UnityEngine.GameObject: components, active state, tag, layer and the Find functions.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptAcrossScenes;
        internal bool registered;
        bool activeSelfValue = true;
        Transform transformValue;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, typeof(Transform), true) { }

        internal GameObject(string name, Type transformType, bool register)
        {
            this.name = name;
            transformValue = (Transform)Activator.CreateInstance(transformType, true);
            transformValue.Attach(this);
            components.Add(transformValue);
            if (register) Runtime.Register(this);
        }

        public Transform transform => transformValue;

        public GameObject gameObject => this;

        public string tag { get; set; } = "Untagged";

        public int layer { get; set; }

        public bool activeSelf => activeSelfValue;

        public bool activeInHierarchy
        {
            get
            {
                if (!IsAlive || !activeSelfValue) return false;
                var parent = transformValue.parent;
                return parent == null || parent.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (value == activeSelfValue) return;
            bool wasActive = activeInHierarchy;
            if (!value && wasActive) Runtime.Deactivate(this);
            activeSelfValue = value;
            if (value && activeInHierarchy && registered) Runtime.Activate(this);
        }

        internal void SetActiveQuietly(bool value) => activeSelfValue = value;

        internal void ReplaceTransform(Transform replacement)
        {
            components[components.IndexOf(transformValue)] = replacement;
            transformValue = replacement;
        }

        // ---- Components --------------------------------------------------------------------
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        internal Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.Attach(this);
            components.Add(c);
            if (registered && activeInHierarchy) Runtime.Wake(c);
            return c;
        }

        public T GetComponent<T>() => (T)(object)Components(typeof(T)).FirstOrDefault();

        public T GetComponentInChildren<T>(bool includeInactive = false) => InChildren<T>(includeInactive).FirstOrDefault();

        public T[] GetComponentsInChildren<T>() => InChildren<T>(false);

        T[] InChildren<T>(bool includeInactive)
        {
            var found = new List<T>();
            if (includeInactive || activeInHierarchy) Collect(this, found, includeInactive);
            return found.ToArray();
        }

        static void Collect<T>(GameObject go, List<T> found, bool includeInactive)
        {
            found.AddRange(go.Components(typeof(T)).Cast<T>());
            foreach (var child in go.transform.children)
                if (includeInactive || child.gameObject.activeSelf) Collect(child.gameObject, found, includeInactive);
        }

        /// <summary>
        /// This checks this object and every parent whether or not it is active. Unity's
        /// GetComponentInParent without includeInactive skips components on inactive objects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (var t = transform; t != null; t = t.parent)
            {
                var c = t.gameObject.Components(typeof(T)).FirstOrDefault();
                if (c != null) return (T)(object)c;
            }
            return default;
        }

        internal IEnumerable<Component> Components(Type type) =>
            components.Where(c => c.IsAlive && type.IsInstanceOfType(c));

        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour mb && Runtime.Send(mb, methodName, value)) received = true;
            if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // ---- Find --------------------------------------------------------------------------
        public static GameObject Find(string name)
        {
            var parts = name.TrimStart('/').Split('/');
            foreach (var go in Runtime.LiveObjects())
            {
                if (!go.activeInHierarchy || go.name != parts[0]) continue;
                if (parts.Length == 1) return go;
                var t = go.transform.Find(string.Join("/", parts.Skip(1)));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // Only a null or empty tag throws here. Any other tag, even one the project never
            // defines, finds no match and gives null, whereas Unity throws this UnityException for
            // every undefined tag.
            if (string.IsNullOrEmpty(tag)) throw new UnityException("Tag: " + tag + " is not defined.");
            return Runtime.LiveObjects().FirstOrDefault(go => go.activeInHierarchy && go.tag == tag);
        }
    }
}
