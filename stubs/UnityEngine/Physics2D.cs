// Stand-in for Unity's 2D physics: box and circle colliders with offsets, Rigidbody2D velocity moving
// its object, the trigger and collision enter/stay/exit messages between overlapping colliders each
// frame (before Update, as Unity's physics step), and the Raycast, Linecast and OverlapCircleAll queries
// with layer masks. No forces or collision response: bodies pass through each other. The 3D Raycast
// finds box colliders (BoxCollider), the only 3D shape.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        [SerializeField] bool m_IsTrigger;
        [SerializeField] Vector2 m_Offset;

        public bool isTrigger { get => m_IsTrigger; set => m_IsTrigger = value; }
        public Vector2 offset { get => m_Offset; set => m_Offset = value; }

        internal Rigidbody2D attachedRigidbody => GetComponentInParent<Rigidbody2D>();

        /// <summary>The shape in world space: a box of half size, or a circle of radius (half size zero).</summary>
        internal virtual void Extent(Vector3 scale, out Vector2 half, out float radius)
        {
            half = Vector2.zero;
            radius = 0;
        }
    }

    public sealed class BoxCollider2D : Collider2D
    {
        [SerializeField] Vector2 m_Size = new Vector2(1, 1);

        public Vector2 size { get => m_Size; set => m_Size = value; }

        internal override void Extent(Vector3 scale, out Vector2 half, out float radius)
        {
            half = new Vector2(Math.Abs(m_Size.x * scale.x) / 2, Math.Abs(m_Size.y * scale.y) / 2);
            radius = 0;
        }
    }

    public sealed class CircleCollider2D : Collider2D
    {
        [SerializeField] float m_Radius = 0.5f;

        public float radius { get => m_Radius; set => m_Radius = value; }

        internal override void Extent(Vector3 scale, out Vector2 half, out float radius)
        {
            half = Vector2.zero;
            radius = m_Radius * Math.Max(Math.Abs(scale.x), Math.Abs(scale.y));
        }
    }

    public sealed class Rigidbody2D : Component
    {
        [SerializeField] Vector2 m_Velocity;

        public Vector2 velocity { get => m_Velocity; set => m_Velocity = value; }
    }

    public class Collision2D
    {
        readonly Collider2D other;
        readonly ContactPoint2D[] points;

        internal Collision2D(Collider2D other, ContactPoint2D[] points)
        {
            this.other = other;
            this.points = points;
        }

        /// <summary>The other collider.</summary>
        public Collider2D collider => other;

        /// <summary>The other side's object: its body's, or else its collider's.</summary>
        public GameObject gameObject
        {
            get
            {
                var body = other.attachedRigidbody;
                return body != null ? body.gameObject : other.gameObject;
            }
        }

        public ContactPoint2D[] contacts => points;
    }

    public struct ContactPoint2D
    {
        public Vector2 point { get; internal set; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }

        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public static class Physics2D
    {
        /// <summary>Every layer but Ignore Raycast (2).</summary>
        internal const int DefaultRaycastLayers = ~(1 << 2);

        /// <summary>The colliders touching last frame, each pair once, with whether the contact is a trigger.</summary>
        static Dictionary<(Collider2D, Collider2D), bool> contacts = new Dictionary<(Collider2D, Collider2D), bool>();

        struct Shape
        {
            public Collider2D collider;
            public Rigidbody2D body;
            public Vector2 center, half;
            public float radius;
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) =>
            Raycast(origin, direction, Mathf.Infinity, DefaultRaycastLayers);

        /// <summary>The nearest collider along the ray; a zero direction tests the origin point only.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            float length = direction.magnitude;
            var dir = length > 0 ? direction * (1 / length) : Vector2.zero;
            Collider2D nearest = null;
            float best = float.PositiveInfinity;
            foreach (var s in Shapes(layerMask))
            {
                float t = Enter(s, origin, dir);
                if (t <= distance && t < best)
                {
                    best = t;
                    nearest = s.collider;
                }
            }
            return new RaycastHit2D { collider = nearest };
        }

        public static RaycastHit2D Linecast(Vector2 start, Vector2 end, int layerMask) =>
            Raycast(start, end - start, (end - start).magnitude, layerMask);

        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, int layerMask = DefaultRaycastLayers) =>
            Shapes(layerMask).Where(s => Gap(s, point) <= radius).Select(s => s.collider).ToArray();

        // ---- The frame's step (Runtime.BeforeUpdate) -------------------------------------------
        /// <summary>Moves the bodies by their velocity, then sends the messages of the contacts begun, kept and ended.</summary>
        internal static void Simulate()
        {
            foreach (var go in Runtime.LiveObjects().Where(o => o.activeInHierarchy))
                foreach (var body in go.components.OfType<Rigidbody2D>().Where(b => b.IsAlive && b.velocity != Vector2.zero).ToList())
                    go.transform.position += (Vector3)(body.velocity * Time.deltaTime);

            var shapes = Shapes(~0).ToList();
            var now = new Dictionary<(Collider2D, Collider2D), bool>();
            for (int i = 0; i < shapes.Count; i++)
                for (int j = i + 1; j < shapes.Count; j++)
                {
                    Shape a = shapes[i], b = shapes[j];
                    if (a.body == b.body || !Overlap(a, b)) continue; // neither has a body, or both share one
                    var key = a.collider.instanceId < b.collider.instanceId ? (a.collider, b.collider) : (b.collider, a.collider);
                    now[key] = a.collider.isTrigger || b.collider.isTrigger;
                }
            var before = contacts;
            contacts = now;
            foreach (var pair in before.Where(p => !now.ContainsKey(p.Key)).ToList()) Notify(pair.Key, pair.Value, "Exit");
            foreach (var pair in now.ToList()) Notify(pair.Key, pair.Value, before.ContainsKey(pair.Key) ? "Stay" : "Enter");
        }

        static void Notify((Collider2D a, Collider2D b) pair, bool trigger, string phase)
        {
            Deliver(pair.a, pair.b, trigger, phase);
            Deliver(pair.b, pair.a, trigger, phase);
        }

        /// <summary>Sends the message to the scripts on the collider's object and on its body's object.</summary>
        static void Deliver(Collider2D self, Collider2D other, bool trigger, string phase)
        {
            object argument = other;
            if (!trigger)
            {
                var points = phase == "Exit" ? new ContactPoint2D[0]
                    : new[] { new ContactPoint2D { point = (Closest(Of(self), Of(other).center) + Closest(Of(other), Of(self).center)) * 0.5f } };
                argument = new Collision2D(other, points);
            }
            var message = (trigger ? "OnTrigger" : "OnCollision") + phase + "2D";
            var body = self.attachedRigidbody;
            var targets = new List<GameObject> { self.gameObject };
            if (body != null && body.gameObject != self.gameObject) targets.Add(body.gameObject);
            foreach (var go in targets)
            {
                if (!go || !go.activeInHierarchy) continue;
                foreach (var script in go.components.OfType<MonoBehaviour>().ToList())
                    if (script.IsAlive) Runtime.Send(script, message, argument);
            }
        }

        // ---- Geometry ----------------------------------------------------------------------------
        /// <summary>The enabled colliders on active objects in the layers of the mask.</summary>
        static IEnumerable<Shape> Shapes(int layerMask) =>
            Runtime.LiveObjects()
                .Where(go => go.activeInHierarchy && (layerMask & (1 << go.layer)) != 0)
                .SelectMany(go => go.components.OfType<Collider2D>().Where(c => c.IsAlive && c.enabled).ToList())
                .Select(Of);

        static Shape Of(Collider2D c)
        {
            c.Extent(c.transform.lossyScale, out var half, out var radius);
            return new Shape { collider = c, body = c.attachedRigidbody, center = c.transform.TransformPoint(c.offset), half = half, radius = radius };
        }

        static float Dot(Vector2 a, Vector2 b) => a.x * b.x + a.y * b.y;

        /// <summary>The point of the box part nearest p.</summary>
        static Vector2 Clamp(Shape s, Vector2 p) => new Vector2(
            Math.Clamp(p.x, s.center.x - s.half.x, s.center.x + s.half.x),
            Math.Clamp(p.y, s.center.y - s.half.y, s.center.y + s.half.y));

        /// <summary>How far p lies outside the shape; zero or less inside.</summary>
        static float Gap(Shape s, Vector2 p) => (p - Clamp(s, p)).magnitude - s.radius;

        static Vector2 Closest(Shape s, Vector2 p)
        {
            var q = Clamp(s, p);
            var away = p - q;
            float d = away.magnitude;
            return s.radius > 0 && d > 0 ? q + away * (Math.Min(d, s.radius) / d) : q;
        }

        /// <summary>Whether the two shapes overlap (touching is not enough).</summary>
        static bool Overlap(Shape a, Shape b)
        {
            float dx = Math.Abs(a.center.x - b.center.x) - a.half.x - b.half.x;
            float dy = Math.Abs(a.center.y - b.center.y) - a.half.y - b.half.y;
            float reach = a.radius + b.radius;
            if (reach == 0) return dx < 0 && dy < 0;
            return new Vector2(Math.Max(dx, 0), Math.Max(dy, 0)).magnitude < reach;
        }

        /// <summary>The distance along the unit direction at which the ray enters the shape; 0 from inside.</summary>
        static float Enter(Shape s, Vector2 origin, Vector2 dir)
        {
            const float none = float.PositiveInfinity;
            if (Gap(s, origin) <= 0) return 0;
            if (dir == Vector2.zero) return none;
            if (s.radius > 0)
            {
                var m = origin - s.center;
                float b = Dot(m, dir), c = Dot(m, m) - s.radius * s.radius, disc = b * b - c;
                if (disc < 0) return none;
                float t = -b - (float)Math.Sqrt(disc);
                return t >= 0 ? t : none;
            }
            float near = 0, far = none;
            for (int axis = 0; axis < 2; axis++)
            {
                float o = axis == 0 ? origin.x : origin.y, d = axis == 0 ? dir.x : dir.y;
                float lo = axis == 0 ? s.center.x - s.half.x : s.center.y - s.half.y;
                float hi = axis == 0 ? s.center.x + s.half.x : s.center.y + s.half.y;
                if (Math.Abs(d) < 1e-9f)
                {
                    if (o < lo || o > hi) return none;
                    continue;
                }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far) return none;
            }
            return near;
        }
    }

    public struct Ray
    {
        internal Vector3 origin, direction;

        internal Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
    }

    public class Collider : Component
    {
    }

    /// <summary>A 3D box around its object's position, its size scaled by the object's, not turned.</summary>
    public sealed class BoxCollider : Collider
    {
        [SerializeField] Vector3 m_Size = Vector3.one;

        internal float[] Half()
        {
            var s = transform.lossyScale;
            return new[] { Math.Abs(m_Size.x * s.x) / 2, Math.Abs(m_Size.y * s.y) / 2, Math.Abs(m_Size.z * s.z) / 2 };
        }
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest box the ray enters, on the layers a default raycast sees (not Ignore Raycast): the
        /// hit is where it enters, with the normal of that face. A box the ray starts inside is not hit.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default;
            float best = float.PositiveInfinity;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            var boxes = Runtime.LiveObjects().Where(go => go.activeInHierarchy && (Physics2D.DefaultRaycastLayers & (1 << go.layer)) != 0)
                .SelectMany(go => go.components.OfType<BoxCollider>().Where(c => c.IsAlive).ToList());
            foreach (var box in boxes)
            {
                var p = box.transform.position;
                float[] center = { p.x, p.y, p.z }, half = box.Half();
                float near = 0, far = float.PositiveInfinity;
                int face = -1;
                for (int axis = 0; axis < 3; axis++)
                {
                    float lo = center[axis] - half[axis], hi = center[axis] + half[axis];
                    if (Math.Abs(d[axis]) < 1e-9f)
                    {
                        if (o[axis] < lo || o[axis] > hi) far = -1;
                        continue;
                    }
                    float t1 = (lo - o[axis]) / d[axis], t2 = (hi - o[axis]) / d[axis];
                    if (Math.Min(t1, t2) > near)
                    {
                        near = Math.Min(t1, t2);
                        face = axis;
                    }
                    far = Math.Min(far, Math.Max(t1, t2));
                }
                if (face < 0 || near > far || near >= best) continue;
                best = near;
                var normal = new float[3];
                normal[face] = -Math.Sign(d[face]);
                hitInfo = new RaycastHit { point = ray.origin + ray.direction * near, normal = new Vector3(normal[0], normal[1], normal[2]) };
            }
            return best < float.PositiveInfinity;
        }
    }
}
