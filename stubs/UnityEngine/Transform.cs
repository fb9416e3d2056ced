// Stand-in for the Unity 4 engine's Transform and Camera: the object hierarchy with local and world
// position, rotation and scale, and a plain perspective camera (field of view 60) on the device's
// screen.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get { return parentTransform; }
            // Unity's parent setter keeps the world position, rotation and scale by changing the
            // local values; this stub leaves localPosition, localRotation and localScale as they
            // were, so the world pose moves with the new parent.
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        public IEnumerator GetEnumerator() { return new List<Transform>(children).GetEnumerator(); }

        public Vector3 lossyScale
        {
            get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }

        public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 local = Quaternion.Inverse(rotation) * (p - position);
            Vector3 s = lossyScale;
            return new Vector3(local.x / s.x, local.y / s.y, local.z / s.z);
        }

        public void Rotate(Vector3 eulerAngles) { localRotation = localRotation * Quaternion.Euler(eulerAngles); }

        public void LookAt(Transform target, Vector3 worldUp)
        {
            rotation = Quaternion.LookRotation(target.position - position, worldUp);
        }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;

        /// <summary>The enabled camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.Snapshot())
                    if (go.activeInHierarchy && go.tag == "MainCamera")
                    {
                        Camera c = go.GetComponent<Camera>();
                        if (c != null && c.enabled) return c;
                    }
                return null;
            }
        }

        private Vector3 ScreenToCamera(Vector3 screen, float depth)
        {
            float tanHalf = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float aspect = (float)Screen.width / Screen.height;
            float nx = screen.x / Screen.width * 2 - 1, ny = screen.y / Screen.height * 2 - 1;
            return new Vector3(nx * tanHalf * aspect * depth, ny * tanHalf * depth, depth);
        }

        public Ray ScreenPointToRay(Vector3 screen)
        {
            return new Ray(transform.position, transform.rotation * ScreenToCamera(screen, 1f));
        }

        public Vector3 ScreenToWorldPoint(Vector3 screen)
        {
            return transform.position + transform.rotation * ScreenToCamera(screen, screen.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            Vector3 p = Quaternion.Inverse(transform.rotation) * (world - transform.position);
            float tanHalf = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float aspect = (float)Screen.width / Screen.height;
            float nx = p.x / (p.z * tanHalf * aspect), ny = p.y / (p.z * tanHalf);
            return new Vector3((nx + 1) / 2 * Screen.width, (ny + 1) / 2 * Screen.height, p.z);
        }
    }

    public struct Ray
    {
        private Vector3 rayOrigin, rayDirection;
        public Ray(Vector3 origin, Vector3 direction) { rayOrigin = origin; rayDirection = direction.normalized; }
        public Vector3 origin { get { return rayOrigin; } }
        public Vector3 direction { get { return rayDirection; } }
    }
}
