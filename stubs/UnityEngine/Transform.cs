// Stands in for the Unity engine's Transform: parent/children and an additive position model (world = parent + local).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform _parent;

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 eulerAngles { get; set; }

        /// <summary>
        /// World position is just the parent's position plus the local one; Unity also applies the
        /// parent's rotation and scale.
        /// </summary>
        public Vector3 position
        {
            get => _parent == null ? localPosition : _parent.position + localPosition;
            set => localPosition = _parent == null ? value : value - _parent.position;
        }

        public Transform parent
        {
            get => _parent;
            set
            {
                if (ReferenceEquals(value, _parent)) return;
                var world = position;
                _parent?.children.Remove(this);
                _parent = value;
                _parent?.children.Add(this);
                position = world;
                Engine.RefreshActive(gameObject);
            }
        }

        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        internal void AttachRaw(Transform newParent) { _parent = newParent; newParent?.children.Add(this); }

        public Transform Find(string name)
        {
            var t = this;
            foreach (var part in name.Split('/'))
            {
                t = t.children.Find(c => c.gameObject.name == part);
                if (t == null) return null;
            }
            return t;
        }

        public Transform FindChild(string name) => Find(name);
        /// <summary>
        /// Changes eulerAngles alone, not rotation; Unity turns the whole transform.
        /// </summary>
        public void Rotate(Vector3 eulers) => eulerAngles += eulers;
        public IEnumerator GetEnumerator() => new List<Transform>(children).GetEnumerator();
    }
}
