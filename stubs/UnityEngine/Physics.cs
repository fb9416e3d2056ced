// Stand-in for the Unity 4 engine's physics. Nothing is simulated: bodies keep the velocity the
// code gives them, Raycast and OverlapSphere test the enabled colliders of active objects, and
// contacts come from the host (Contact), as OnCollisionEnter, or OnTriggerEnter where a collider
// is a trigger.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    public enum CollisionDetectionMode { Discrete, Continuous, ContinuousDynamic }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public Vector3 center = Vector3.zero;

        public Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                {
                    Rigidbody body = t.GetComponent<Rigidbody>();
                    if (body != null) return body;
                }
                return null;
            }
        }

        internal virtual bool Raycast(Vector3 origin, Vector3 dir, out float distance) { distance = 0; return false; }
        internal virtual bool Overlaps(Vector3 point, float radius) { return false; }
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;

        private float WorldRadius
        {
            get { Vector3 s = transform.lossyScale; return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z))); }
        }

        internal override bool Raycast(Vector3 origin, Vector3 dir, out float distance)
        {
            Vector3 c = transform.TransformPoint(center);
            float r = WorldRadius, b = Vector3.Dot(origin - c, dir);
            float disc = b * b - ((origin - c).sqrMagnitude - r * r);
            distance = 0;
            if (disc < 0) return false;
            float sq = Mathf.Sqrt(disc);
            // A ray that starts inside the sphere reports the far side, at -b + sq, whereas
            // Unity's raycasts do not report a collider that contains the ray's origin.
            distance = -b - sq >= 0 ? -b - sq : -b + sq;
            return distance >= 0;
        }

        internal override bool Overlaps(Vector3 point, float r)
        {
            return Vector3.Distance(point, transform.TransformPoint(center)) <= r + WorldRadius;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;

        internal override bool Raycast(Vector3 origin, Vector3 dir, out float distance)
        {
            // in the box's own space, where it is axis aligned
            Vector3 o = transform.InverseTransformPoint(origin) - center;
            Vector3 d = transform.InverseTransformPoint(origin + dir) - center - o;
            float tMin = float.NegativeInfinity, tMax = float.PositiveInfinity;
            float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, hs = { size.x / 2, size.y / 2, size.z / 2 };
            distance = 0;
            for (int i = 0; i < 3; i++)
            {
                if (System.Math.Abs(ds[i]) < 1e-9f)
                {
                    if (os[i] < -hs[i] || os[i] > hs[i]) return false;
                    continue;
                }
                float t1 = (-hs[i] - os[i]) / ds[i], t2 = (hs[i] - os[i]) / ds[i];
                tMin = Mathf.Max(tMin, Mathf.Min(t1, t2));
                tMax = Mathf.Min(tMax, Mathf.Max(t1, t2));
            }
            if (tMax < tMin || tMax < 0) return false;
            // From inside the box tMin is negative, so the exit distance tMax is reported, whereas
            // Unity skips colliders that contain the ray's origin.
            distance = tMin >= 0 ? tMin : tMax;
            return true;
        }

        internal override bool Overlaps(Vector3 point, float r)
        {
            Vector3 p = transform.InverseTransformPoint(point) - center;
            Vector3 s = transform.lossyScale;
            var closest = new Vector3(Mathf.Clamp(p.x, -size.x / 2, size.x / 2), Mathf.Clamp(p.y, -size.y / 2, size.y / 2), Mathf.Clamp(p.z, -size.z / 2, size.z / 2));
            return Vector3.Scale(p - closest, s).magnitude <= r;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity = Vector3.zero;
        public float mass = 1f;
        public bool isKinematic;
        public CollisionDetectionMode collisionDetectionMode;

        public void AddForce(Vector3 force, ForceMode mode)
        {
            // Force and Acceleration leave velocity unchanged here, whereas Unity applies them
            // over the physics step.
            if (mode == ForceMode.Impulse) velocity = velocity + force / mass;
            else if (mode == ForceMode.VelocityChange) velocity = velocity + force;
        }

        /// <summary>
        /// position is ignored and no spin results, whereas Unity also adds torque when the point
        /// is off the centre of mass.
        /// </summary>
        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode) { AddForce(force, mode); }

        /// <summary>Falls to zero at the radius; upwardsModifier lifts the blast's centre.</summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode)
        {
            Vector3 centre = explosionPosition - new Vector3(0, upwardsModifier, 0);
            Vector3 away = transform.position - centre;
            float distance = Vector3.Distance(transform.position, explosionPosition);
            if (distance > explosionRadius) return;
            AddForce(away.normalized * explosionForce * (1 - distance / explosionRadius), mode);
        }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Vector3 point;
        public float distance;
        public Transform transform { get { return collider == null ? null : collider.transform; } }
        public Rigidbody rigidbody { get { return collider == null ? null : collider.attachedRigidbody; } }
    }

    public struct ContactPoint
    {
        public Vector3 point;
        public Vector3 normal;
    }

    public class Collision
    {
        public GameObject gameObject;
        public ContactPoint[] contacts;
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);

        private static IEnumerable<Collider> Colliders()
        {
            foreach (GameObject go in Engine.Snapshot())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (c is Collider col && col.enabled) yield return col;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            direction = direction.normalized;
            float best = float.PositiveInfinity;
            foreach (Collider col in Colliders())
                if (col.Raycast(origin, direction, out float d) && d < best)
                {
                    best = d;
                    hitInfo = new RaycastHit { collider = col, distance = d, point = origin + direction * d };
                }
            return hitInfo.collider != null;
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            var found = new List<Collider>();
            foreach (Collider col in Colliders())
                if (col.Overlaps(position, radius)) found.Add(col);
            return found.ToArray();
        }

        /// <summary>
        /// The host's contact between two objects: both get OnCollisionEnter with the contact point
        /// and normal, or OnTriggerEnter with the other's collider where one of them is a trigger.
        /// </summary>
        public static void Contact(GameObject a, GameObject b)
        {
            Collider ca = a.GetComponent<Collider>(), cb = b.GetComponent<Collider>();
            if ((ca != null && ca.isTrigger) || (cb != null && cb.isTrigger))
            {
                Engine.SendToObject(a, "OnTriggerEnter", cb);
                Engine.SendToObject(b, "OnTriggerEnter", ca);
                return;
            }
            Vector3 pa = a.transform.position, pb = b.transform.position;
            Vector3 point = (pa + pb) / 2;
            Engine.SendToObject(a, "OnCollisionEnter", new Collision { gameObject = b, contacts = new[] { new ContactPoint { point = point, normal = (pa - pb).normalized } } });
            Engine.SendToObject(b, "OnCollisionEnter", new Collision { gameObject = a, contacts = new[] { new ContactPoint { point = point, normal = (pb - pa).normalized } } });
        }
    }
}
