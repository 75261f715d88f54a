// Stand-in for the Unity engine (UnityEngine): the transform. Rotation is kept as Euler angles in
// degrees; a child's position and rotation add to its parent's.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Unity also applies the parent's rotation and scale to the local position, but this stub only
    /// adds the parent's position.
    /// </summary>
    public enum Space
    {
        World,
        Self
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localEulerAngles;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Vector3 position
        {
            get { return parent == null ? localPosition : Add(parent.position, localPosition, 1); }
            set { localPosition = parent == null ? value : Add(value, parent.position, -1); }
        }

        public Quaternion rotation
        {
            get { return new Quaternion { eulerAngles = parent == null ? localEulerAngles : Add(parent.rotation.eulerAngles, localEulerAngles, 1) }; }
            set { localEulerAngles = parent == null ? value.eulerAngles : Add(value.eulerAngles, parent.rotation.eulerAngles, -1); }
        }

        /// <summary>
        /// Setting the parent keeps the world position.
        /// </summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 world = position;
                SetParent(value);
                position = world;
            }
        }

        internal void SetParent(Transform value)
        {
            if (parentTransform != null)
            {
                parentTransform.children.Remove(this);
            }
            parentTransform = value;
            if (value != null)
            {
                value.children.Add(this);
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
        {
            // The relativeTo argument is ignored here, so Space.World acts like Space.Self, unlike
            // Unity.
            Vector3 sum = Add(localEulerAngles, eulers, 1);
            localEulerAngles = new Vector3(sum.x % 360f, sum.y % 360f, sum.z % 360f);
        }

        /// <summary>
        /// The local up axis in the 2D plane: turned by the rotation about z.
        /// </summary>
        public Vector3 up
        {
            get
            {
                double angle = rotation.eulerAngles.z * Math.PI / 180;
                return new Vector3((float)-Math.Sin(angle), (float)Math.Cos(angle), 0);
            }
            set { rotation = new Quaternion { eulerAngles = new Vector3(0, 0, (float)(Math.Atan2(-value.x, value.y) * 180 / Math.PI)) }; }
        }

        static Vector3 Add(Vector3 a, Vector3 b, float sign)
        {
            return new Vector3(a.x + sign * b.x, a.y + sign * b.y, a.z + sign * b.z);
        }
    }
}
