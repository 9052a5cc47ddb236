// Stand-in for UnityEngine.Component, MonoBehaviour and Transform (Unity engine).
// A MonoBehaviour's Awake, Start, Update and coroutines are run by UnityEngine.PlayerLoop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Component forwards name and GetComponent to its GameObject. MonoBehaviour.enabled tells
    /// PlayerLoop of a change only while the object is active in the hierarchy. Transform.SetParent
    /// moves the transform between its parents' children lists and marks the object as a root when
    /// it has no parent and is not destroyed. It also tells PlayerLoop when the move changes
    /// whether the object is active in the hierarchy.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }

        internal object CloneShallow() { return MemberwiseClone(); }
    }

    public class MonoBehaviour : Component
    {
        private bool _enabled = true;
        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (gameObject != null && gameObject.activeInHierarchy) PlayerLoop.OnEnabledChanged(this, value);
            }
        }
        public bool isActiveAndEnabled { get { return _enabled && gameObject != null && gameObject.activeInHierarchy; } }

        internal bool awoken, started;
        internal List<Coroutine> coroutines = new List<Coroutine>();

        internal void ResetState() { awoken = started = false; coroutines = new List<Coroutine>(); }

        public Coroutine StartCoroutine(IEnumerator routine) { return PlayerLoop.StartCoroutine(this, routine); }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform _parent;

        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get { return _parent; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        // World position: the parents' positions and scales applied (rotation is left out in this stand-in).
        public Vector3 position
        {
            get { return _parent == null ? localPosition : _parent.position + Vector3.Scale(_parent.lossyScale, localPosition); }
            set { localPosition = _parent == null ? value : Vector3.Scale(Inverse(_parent.lossyScale), value - _parent.position); }
        }
        public Vector3 lossyScale { get { return _parent == null ? localScale : Vector3.Scale(_parent.lossyScale, localScale); } }
        private static Vector3 Inverse(Vector3 s) { return new Vector3(s.x == 0 ? 0 : 1 / s.x, s.y == 0 ? 0 : 1 / s.y, s.z == 0 ? 0 : 1 / s.z); }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            if (ReferenceEquals(newParent, _parent)) return;
            bool wasActive = gameObject.activeInHierarchy;
            Vector3 world = position;
            if ((object)_parent != null) _parent.children.Remove(this);
            _parent = newParent;
            if ((object)_parent != null) _parent.children.Add(this);
            gameObject.SetRoot((object)_parent == null && !gameObject.destroyed);
            if (worldPositionStays) position = world;
            if (wasActive != gameObject.activeInHierarchy) PlayerLoop.OnActiveChanged(gameObject, !wasActive);
        }

        // The child at that path ("a/b/c"; "" is this one); in a placeholder tree a missing child is created.
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (var part in name.Split('/', StringSplitOptions.RemoveEmptyEntries))
            {
                Transform next = null;
                foreach (var c in t.children) if (c.name == part) { next = c; break; }
                if (next == null)
                {
                    if (!gameObject.IsPlaceholder) return null;
                    next = new GameObject(part) { IsPlaceholder = true }.transform;
                    next.SetParent(t, false);
                }
                t = next;
            }
            return t;
        }
    }
}
