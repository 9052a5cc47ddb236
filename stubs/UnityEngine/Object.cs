// Stand-in for UnityEngine.Object and UnityEngine.GameObject (Unity engine): named objects in a tree of
// GameObjects holding components. A GameObject made as a placeholder (Resources.Load of a prefab that has
// no file) creates in its tree the children that Transform.Find asks for and the components that
// GetComponent asks for.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
        internal bool destroyed;

        /// <summary>
        /// Destruction happens at once here, while Unity finishes destroying an object only after
        /// the current Update loop. A Transform passed in is silently ignored here, while Unity
        /// does not allow a Transform to be destroyed.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject go) go.DestroyTree();
            else if (obj is Component c) { if (!(c is Transform)) c.gameObject.RemoveComponent(c); }
            else obj.destroyed = true;
        }

        // As in Unity, a destroyed object equals null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return base.GetHashCode(); }

        // Copies a GameObject tree (or the tree of a component, returning the copy's component).
        public static Object Instantiate(Object original)
        {
            var map = new Dictionary<Object, Object>();
            var src = original as GameObject ?? ((Component)original).gameObject;
            var copy = src.Clone(null, map);
            // As Unity does, references inside the copied tree point at the copies; lists are copied.
            foreach (var c in map.Values.OfType<Component>())
                for (var t = c.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        var v = f.GetValue(c);
                        if (v is Object o && map.TryGetValue(o, out var mapped)) f.SetValue(c, mapped);
                        else if (v is IList list && !(v is Array) && !f.IsInitOnly) f.SetValue(c, Activator.CreateInstance(v.GetType(), list));
                    }
            foreach (var mb in map.Values.OfType<MonoBehaviour>().ToArray()) PlayerLoop.Added(mb);
            if (original is GameObject) return copy;
            var c0 = (Component)original;
            return map[c0];
        }

        public override string ToString() { return name + " (" + GetType().Name + ")"; }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> Roots = new List<GameObject>();
        internal bool isRoot; // a root of the scene (not a loaded prefab asset, not a child)
        internal readonly List<Component> components = new List<Component>();
        private bool _activeSelf = true;

        // True in the tree of a prefab that has no file: Transform.Find and GetComponent create what they are asked for.
        public bool IsPlaceholder;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            components_Add(new Transform());
            SetRoot(true);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return _activeSelf; } }
        public bool activeInHierarchy
        {
            get { return _activeSelf && !destroyed && (transform.parent == null ? isRoot : transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (_activeSelf == value) return;
            bool was = activeInHierarchy;
            _activeSelf = value;
            if (was != activeInHierarchy) PlayerLoop.OnActiveChanged(this, !was);
        }

        private void components_Add(Component c) { c.gameObject = this; components.Add(c); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            components_Add(c);
            if (c is MonoBehaviour mb) PlayerLoop.Added(mb);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (type.IsInstanceOfType(c)) return c;
            if (IsPlaceholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !destroyed) return AddComponent(type);
            return null;
        }

        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        internal void RemoveComponent(Component c)
        {
            if (!components.Remove(c)) return;
            c.destroyed = true;
            if (c is MonoBehaviour mb) PlayerLoop.Removed(mb);
        }

        // Calls the method of that name on every component that has one (as NGUI delivers OnClick).
        public void SendMessage(string methodName) { SendMessage(methodName, null); }
        /// <summary>
        /// A method name that no component has is silently skipped here. Unity's SendMessage by
        /// default requires a receiver and logs an error when none exists.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var c in components.ToArray()) PlayerLoop.Invoke(c, methodName, value);
        }

        // An active object of that name (a "a/b" path walks down from a root object).
        public static GameObject Find(string name)
        {
            string[] parts = name.TrimStart('/').Split('/');
            foreach (var root in Roots.ToArray())
            {
                if (root.activeInHierarchy && parts.Length > 1 && root.name == parts[0])
                {
                    var t = root.transform.Find(string.Join("/", parts, 1, parts.Length - 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                if (parts.Length == 1)
                {
                    var found = FindIn(root, name);
                    if (found != null) return found;
                }
            }
            return null;
        }

        private static GameObject FindIn(GameObject go, string name)
        {
            if (!go.activeInHierarchy) return null;
            if (go.name == name) return go;
            foreach (var child in go.transform.children.ToArray())
            {
                var found = FindIn(child.gameObject, name);
                if (found != null) return found;
            }
            return null;
        }

        internal void DestroyTree()
        {
            foreach (var child in transform.children.ToArray()) child.gameObject.DestroyTree();
            foreach (var c in components.Skip(1).ToArray()) RemoveComponent(c);
            destroyed = transform.destroyed = true;
            transform.SetParent(null, true);
            SetRoot(false);
        }

        internal void SetRoot(bool root)
        {
            if (root == isRoot) return;
            isRoot = root;
            if (root) Roots.Add(this); else Roots.Remove(this);
        }

        internal GameObject Clone(Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(name + (parent == null ? "(Clone)" : "")) { IsPlaceholder = IsPlaceholder, _activeSelf = _activeSelf };
            var t = copy.transform;
            map[this] = copy;
            map[transform] = t;
            t.SetParent(parent, false);
            t.localPosition = transform.localPosition; t.localRotation = transform.localRotation; t.localScale = transform.localScale;
            foreach (var c in components.Skip(1))
            {
                var cc = (Component)c.CloneShallow();
                cc.destroyed = false;
                copy.components_Add(cc);
                if (cc is MonoBehaviour mb) mb.ResetState();
                map[c] = cc;
            }
            foreach (var child in transform.children.ToArray()) child.gameObject.Clone(t, map);
            return copy;
        }
    }
}
