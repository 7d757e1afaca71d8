// Stand-in for UnityEngine.Object: names, fake-null after Destroy, Instantiate (deep copy) and the
// scene-wide Find functions, over the headless runtime in Runtime.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        internal readonly int instanceId = ++nextId;
        internal bool destroyed;
        string objectName = "";

        public string name { get => GetObjectName(); set => SetObjectName(value ?? ""); }

        internal virtual string GetObjectName() => objectName;

        internal virtual void SetObjectName(string value) => objectName = value;

        internal bool IsAlive => !destroyed;

        public static implicit operator bool(Object exists) => exists is object && exists.IsAlive;

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = !(x is object) || !x.IsAlive, yNull = !(y is object) || !y.IsAlive;
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) => !(x == y);

        public override bool Equals(object other)
        {
            if (other == null) return !IsAlive;
            return other is Object o && this == o;
        }

        public override int GetHashCode() => instanceId;

        /// <summary>
        /// This gives the short type name. Unity includes the namespace, as in "Cube
        /// (UnityEngine.GameObject)".
        /// </summary>
        public override string ToString() => name + " (" + GetType().Name + ")";

        // ---- Instantiate -------------------------------------------------------------------
        public static Object Instantiate(Object original) => Runtime.Clone(original, null, null, null);

        public static T Instantiate<T>(T original) where T : Object => (T)Runtime.Clone(original, null, null, null);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object =>
            (T)Runtime.Clone(original, null, position, rotation);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object =>
            (T)Runtime.Clone(original, parent, position, rotation);

        // ---- Destroy -----------------------------------------------------------------------
        public static void Destroy(Object obj) => Destroy(obj, 0f);

        public static void Destroy(Object obj, float t)
        {
            if (!obj) return;
            Runtime.ScheduleDestroy(obj, t);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go) go.transform.root.gameObject.keptAcrossScenes = true;
        }

        // ---- Find --------------------------------------------------------------------------
        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var found = new List<T>();
            foreach (var go in Runtime.LiveObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (go is T g) found.Add(g);
                foreach (var c in go.components)
                    if (c is T t && c.IsAlive && (!(c is Behaviour b) || b.enabled)) found.Add(t);
            }
            return found.ToArray();
        }
    }

    /// <summary>A data asset: plain fields, loaded from Resources and copied by Instantiate.</summary>
    public class ScriptableObject : Object
    {
    }
}
