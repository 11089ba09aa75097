// Stands in for the Unity engine (UnityEngine.CoreModule): Transform, the place of a GameObject in
// the hierarchy. Position, rotation and scale are kept local to the parent and composed through
// the parents for the world values.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal readonly List<Transform> children = new List<Transform>();
        private Vector3 m_LocalPosition = Vector3.zero;
        private Quaternion m_LocalRotation = Quaternion.identity;
        private Vector3 m_LocalScale = Vector3.one;

        protected Transform()
        {
        }

        public Transform parent
        {
            get { return m_Parent; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < children.Count; i++)
            {
                yield return children[i];
            }
        }

        // A path of child names separated by '/', inactive children included.
        public Transform Find(string n)
        {
            Transform at = this;
            foreach (string part in n.Split('/'))
            {
                at = at.children.Find(c => c.name == part);
                if (at is null)
                {
                    return null;
                }
            }
            return at;
        }

        public void SetAsFirstSibling()
        {
            SetSiblingIndex(0);
        }

        public void SetSiblingIndex(int index)
        {
            // A transform with no parent keeps its place in this stub, unlike Unity, which also
            // reorders root objects among the scene's roots.
            if (m_Parent is null)
            {
                return;
            }
            List<Transform> list = m_Parent.children;
            list.RemoveAt(IndexIn(list));
            list.Insert(Mathf.Clamp(index, 0, list.Count), this);
        }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == null)
            {
                p = null;
            }
            for (Transform t = p; !(t is null); t = t.m_Parent)
            {
                if (ReferenceEquals(t, this))
                {
                    Debug.LogError("Cannot make '" + name + "' a child of itself or of its own child.");
                    return;
                }
            }
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            bool was = m_GameObject.activeInHierarchy;
            SetParentRaw(p);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                localScale = p is null ? scale : Divide(scale, p.lossyScale);
            }
            bool now = m_GameObject.activeInHierarchy;
            if (was && !now)
            {
                EngineLoop.Deactivate(m_GameObject);
            }
            else if (!was && now)
            {
                EngineLoop.Activate(m_GameObject);
            }
        }

        internal void SetParentRaw(Transform p)
        {
            m_Parent?.children.RemoveAt(IndexIn(m_Parent.children));
            m_Parent = p;
            p?.children.Add(this);
        }

        public Vector3 localPosition
        {
            get { return m_LocalPosition; }
            set { m_LocalPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return m_LocalRotation; }
            set { m_LocalRotation = value; }
        }

        public Vector3 localScale
        {
            get { return m_LocalScale; }
            set { m_LocalScale = value; }
        }

        public Vector3 position
        {
            get { return m_Parent is null ? m_LocalPosition : m_Parent.TransformPoint(m_LocalPosition); }
            set { m_LocalPosition = m_Parent is null ? value : m_Parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return m_Parent is null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
            set { m_LocalRotation = m_Parent is null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        // The world scale, leaving out the skew that rotated parents with uneven scales give.
        internal Vector3 lossyScale
        {
            // This stub makes lossyScale internal, while Unity's Transform.lossyScale is public.
            get { return m_Parent is null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
        }

        public Vector3 up
        {
            get { return rotation * Vector3.up; }
        }

        public Vector3 TransformDirection(Vector3 direction)
        {
            return rotation * direction;
        }

        internal Vector3 TransformPoint(Vector3 p)
        {
            Vector3 inParent = m_LocalRotation * Vector3.Scale(m_LocalScale, p) + m_LocalPosition;
            return m_Parent is null ? inParent : m_Parent.TransformPoint(inParent);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 inParent = m_Parent is null ? p : m_Parent.InverseTransformPoint(p);
            return Divide(Quaternion.Inverse(m_LocalRotation) * (inParent - m_LocalPosition), m_LocalScale);
        }

        public void Rotate(Vector3 axis, float angle)
        {
            m_LocalRotation = m_LocalRotation * Quaternion.AngleAxis(angle, axis);
        }

        private int IndexIn(List<Transform> list)
        {
            return list.FindIndex(t => ReferenceEquals(t, this));
        }

        private static Vector3 Divide(Vector3 a, Vector3 b)
        {
            return new Vector3(b.x == 0f ? 0f : a.x / b.x, b.y == 0f ? 0f : a.y / b.y, b.z == 0f ? 0f : a.z / b.z);
        }

        internal virtual void CopyPoseTo(Transform to)
        {
            to.m_LocalPosition = m_LocalPosition;
            to.m_LocalRotation = m_LocalRotation;
            to.m_LocalScale = m_LocalScale;
        }

        // Hands this transform's place, children and pose to the RectTransform that replaces it.
        internal void MoveTo(RectTransform rect)
        {
            CopyPoseTo(rect);
            if (!(m_Parent is null))
            {
                m_Parent.children[IndexIn(m_Parent.children)] = rect;
                rect.m_Parent = m_Parent;
            }
            foreach (Transform child in children)
            {
                child.m_Parent = rect;
            }
            rect.children.AddRange(children);
            children.Clear();
            m_Parent = null;
            destroyed = true;
        }
    }
}
