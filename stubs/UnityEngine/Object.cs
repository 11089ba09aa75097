// Stands in for the Unity engine (UnityEngine.CoreModule): the base of every engine object. A
// destroyed object compares equal to null and is false as a bool, as in the engine. Instantiate
// copies a GameObject with its children and components, or any other object alone, their fields
// as the engine's serializer would copy them (references into the original point into the copy).
// Destroy takes effect at the end of the frame (EngineLoop.RunFrame); DestroyImmediate at once.
// FindObjectOfType finds a component on an active object of the scene, FindObjectsOfType every one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        private string m_Name = "";
        internal bool destroyed;

        public string name
        {
            get { return this is Component c && !(c.m_GameObject is null) ? c.m_GameObject.name : m_Name; }
            set
            {
                if (this is Component c && !(c.m_GameObject is null))
                {
                    c.m_GameObject.name = value;
                }
                else
                {
                    m_Name = value;
                }
            }
        }

        private static bool IsNull(Object o)
        {
            return o is null || o.destroyed;
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNull(exists);
        }

        public static bool operator ==(Object x, Object y)
        {
            if (IsNull(x) || IsNull(y))
            {
                return IsNull(x) && IsNull(y);
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object))
            {
                return false;
            }
            return this == (Object)other;
        }

        public override int GetHashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Clone(original, null, true, false);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return Instantiate(original, parent, false);
        }

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Clone(original, parent, worldPositionStays, true);
        }

        private static Object Clone(Object original, Transform parent, bool worldPositionStays, bool setParent)
        {
            if (IsNull(original))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject source = original as GameObject ?? (original as Component)?.m_GameObject;
            if (source is null)
            {
                var copy = (Object)Serializer.New(original.GetType());
                Serializer.CopyFields(original, copy, null);
                copy.m_Name = original.m_Name + "(Clone)";
                return copy;
            }

            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject root = CopyTree(source, map);
            foreach (KeyValuePair<object, object> pair in map)
            {
                if (pair.Key is Component from && !(pair.Key is Transform))
                {
                    Serializer.CopyFields(from, (Component)pair.Value, map);
                }
            }
            root.name = source.name + "(Clone)";
            Transform from0 = source.transform;
            Transform to = root.transform;
            if (setParent && !worldPositionStays)
            {
                to.SetParent(parent, false);
            }
            else
            {
                to.position = from0.position;
                to.rotation = from0.rotation;
                to.localScale = from0.lossyScale;
                if (setParent)
                {
                    to.SetParent(parent, true);
                }
            }
            EngineLoop.Activate(root);
            return original is GameObject ? root : (Object)map[original];
        }

        // Builds the copy's objects and components without messages; EngineLoop.Activate sends
        // Awake/OnEnable once the whole copy is in place.
        private static GameObject CopyTree(GameObject source, Dictionary<object, object> map)
        {
            var copy = new GameObject(source.name, source.transform is RectTransform);
            copy.activeSelfRaw = source.activeSelf;
            copy.layer = source.layer;
            map[source] = copy;
            map[source.transform] = copy.transform;
            source.transform.CopyPoseTo(copy.transform);
            foreach (Component c in source.components)
            {
                if (c is Transform)
                {
                    continue;
                }
                Component added = copy.Attach(c.GetType());
                if (c is Behaviour b)
                {
                    ((Behaviour)added).enabledRaw = b.enabledRaw;
                }
                map[c] = added;
            }
            foreach (Transform child in source.transform.children)
            {
                CopyTree(child.m_GameObject, map).transform.SetParentRaw(copy.transform);
            }
            return copy;
        }

        // The first component of type T on an active object of the scene, or null.
        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in EngineLoop.gameObjects)
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component c in go.components)
                {
                    if (type.IsInstanceOfType(c))
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        // Every component of that type on the active objects of the scene, in the order the objects
        // were made (the example's taps pick one by its object's name).
        public static Object[] FindObjectsOfType(Type type)
        {
            var found = new List<Component>();
            foreach (GameObject go in EngineLoop.gameObjects)
            {
                if (go.activeInHierarchy)
                {
                    found.AddRange(go.components.FindAll(type.IsInstanceOfType));
                }
            }
            return found.OrderBy(c => c.m_GameObject.order).ToArray();
        }

        public static void Destroy(Object obj)
        {
            if (!IsNull(obj))
            {
                EngineLoop.pendingDestroy.Add(obj);
            }
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj))
            {
                return;
            }
            if (obj is GameObject go)
            {
                go.DestroyTree();
            }
            else if (obj is Component c && !(c.m_GameObject is null))
            {
                c.m_GameObject.RemoveComponent(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }
    }
}
