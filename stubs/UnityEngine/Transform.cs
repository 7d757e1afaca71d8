// Stand-in for UnityEngine.Transform and RectTransform: the hierarchy, child order, local and world
// position, rotation and scale, path lookups and enumeration of children.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentValue;

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        internal Quaternion localRotation { get; set; } = Quaternion.identity;

        public Transform parent
        {
            get => parentValue;
            set => SetParent(value);
        }

        internal Transform root => parentValue == null ? this : parentValue.root;

        public Vector3 position
        {
            get => parentValue == null ? localPosition : parentValue.TransformPoint(localPosition);
            set => localPosition = parentValue == null ? value : parentValue.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parentValue == null ? localRotation : parentValue.rotation * localRotation;
            set => localRotation = parentValue == null ? value : parentValue.rotation.Inverse() * value;
        }

        public Vector3 localEulerAngles
        {
            get => localRotation.eulerAngles;
            set => localRotation = Quaternion.Euler(value.x, value.y, value.z);
        }

        internal Vector3 lossyScale => parentValue == null ? localScale : Vector3.Scale(parentValue.lossyScale, localScale);

        internal Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);

        internal Vector3 InverseTransformPoint(Vector3 p)
        {
            var v = rotation.Inverse() * (p - position);
            var s = lossyScale;
            return new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);
        }

        public void SetParent(Transform p) => SetParent(p, true);

        /// <summary>
        /// There is no check against parenting to itself or a descendant, which Unity refuses with
        /// an error; such a loop makes root and position recurse without end.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == parentValue) return;
            var worldPos = position;
            var worldRot = rotation;
            bool wasActive = gameObject.activeInHierarchy;
            parentValue?.children.Remove(this);
            parentValue = p;
            p?.children.Add(this);
            if (worldPositionStays)
            {
                position = worldPos;
                rotation = worldRot;
            }
            if (gameObject.registered) Runtime.HierarchyChanged(gameObject, wasActive);
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        public Transform Find(string n)
        {
            var t = this;
            foreach (var part in n.Split('/'))
            {
                t = t.children.FirstOrDefault(c => c.IsAlive && c.name == part);
                if (t == null) return null;
            }
            return t;
        }

        public void Translate(Vector3 translation) => position += rotation * translation;

        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);

        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
    }

    /// <summary>The transform of a UI object; anchoredPosition is its local x/y.</summary>
    public sealed class RectTransform : Transform
    {
        /// <summary>
        /// Unity measures anchoredPosition from the anchor reference point, so it equals local x/y
        /// only when the anchors sit at the parent's pivot.
        /// </summary>
        public Vector2 anchoredPosition
        {
            get => localPosition;
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }
    }
}
