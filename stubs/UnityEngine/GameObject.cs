// Stands in for the Unity engine (UnityEngine.CoreModule): GameObject, a named holder of components
// whose first component is its Transform. SetActive sends OnEnable/OnDisable (and a first Awake)
// through the hierarchy; AddComponent sends Awake/OnEnable at once, as the engine does. The objects
// of a prefab asset (Resources) are never active in the hierarchy.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfRaw = true;
        // The root of a prefab asset.
        internal bool asset;
        // The order the objects were made in.
        private static long made;
        internal readonly long order = ++made;

        public GameObject(string name) : this(name, false)
        {
        }

        internal GameObject(string name, bool rectTransform)
        {
            this.name = name;
            Attach(rectTransform ? typeof(RectTransform) : typeof(Transform));
            EngineLoop.gameObjects.Add(this);
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        /// <summary>The project's layer number (LayerMask.NameToLayer), which Physics.Raycast's mask picks.</summary>
        public int layer { get; set; }

        public bool activeSelf
        {
            get { return activeSelfRaw; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = transform.parent;
                return activeSelfRaw && !destroyed && !asset && (parent is null || parent.m_GameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (value == activeSelfRaw)
            {
                return;
            }
            bool was = activeInHierarchy;
            activeSelfRaw = value;
            if (was && !value)
            {
                EngineLoop.Deactivate(this);
            }
            else if (!was && activeInHierarchy)
            {
                EngineLoop.Activate(this);
            }
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T), 0);
        }

        internal Component AddComponent(Type type, int depth)
        {
            Component c = Attach(type);
            Serializer.FillBlankReferences(c, depth);
            if (c is MonoBehaviour mb && activeInHierarchy)
            {
                EngineLoop.Activate(mb);
            }
            return c;
        }

        // Adds a component without messages. A RectTransform takes the place of the Transform.
        internal Component Attach(Type type)
        {
            if (type.IsAbstract || !typeof(Component).IsAssignableFrom(type))
            {
                throw new ArgumentException("Can't add component of type " + type.FullName);
            }
            if (type == typeof(RectTransform) && components.Count > 0)
            {
                if (components[0] is RectTransform)
                {
                    return components[0];
                }
                var rect = new RectTransform();
                transform.MoveTo(rect);
                rect.m_GameObject = this;
                components[0] = rect;
                return rect;
            }
            var c = (Component)Activator.CreateInstance(type, true);
            c.m_GameObject = this;
            components.Add(c);
            if (c is MonoBehaviour mb)
            {
                EngineLoop.behaviours.Add(mb);
            }
            return c;
        }

        internal void RemoveComponent(Component c)
        {
            if (c is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + name + "'.");
                return;
            }
            if (c is MonoBehaviour mb)
            {
                EngineLoop.Finish(mb, activeInHierarchy);
            }
            components.RemoveAll(x => ReferenceEquals(x, c));
            c.destroyed = true;
        }

        // OnDisable for what is active, then OnDestroy for every behaviour that woke; then the
        // whole tree is detached and null.
        internal void DestroyTree()
        {
            if (destroyed)
            {
                return;
            }
            if (activeInHierarchy)
            {
                EngineLoop.Deactivate(this);
            }
            var all = new List<GameObject>();
            Collect(all, true);
            foreach (GameObject go in all)
            {
                foreach (Component c in go.components)
                {
                    if (c is MonoBehaviour mb)
                    {
                        EngineLoop.Finish(mb, false);
                    }
                }
            }
            transform.SetParentRaw(null);
            foreach (GameObject go in all)
            {
                go.destroyed = true;
                go.components.ForEach(c => c.destroyed = true);
                EngineLoop.gameObjects.Remove(go);
            }
        }

        // This object and its descendants, parents first.
        internal void Collect(List<GameObject> list, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return;
            }
            list.Add(this);
            foreach (Transform child in transform.children)
            {
                child.m_GameObject.Collect(list, includeInactive);
            }
        }
    }
}
