// Stands in for the Unity engine's serializer, for Instantiate, JsonUtility and the references a
// scene would hold. A field is serialized when it is public or [SerializeField], not static,
// readonly, const or [NonSerialized], and of a type the engine can hold (a primitive, enum,
// string, engine object, engine value, [Serializable] class or struct, or an array or List<T> of
// those). Fields of the stand-in's own engine types are all kept: they stand for native data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

#pragma warning disable SYSLIB0050 // the engine's own rules: [Serializable] and [NonSerialized]

namespace UnityEngine
{
    internal static class Serializer
    {
        // How deep blank references are made: a component added at run time gets blank objects for
        // its references, their components get theirs, and so on down to this depth.
        private const int BlankDepth = 3;
        private const int CopyDepth = 10;
        private static readonly Assembly engine = typeof(Object).Assembly;
        private static readonly Dictionary<Type, FieldInfo[]> fields = new Dictionary<Type, FieldInfo[]>();

        internal static FieldInfo[] Fields(Type type)
        {
            lock (fields)
            {
                if (!fields.TryGetValue(type, out FieldInfo[] found))
                {
                    var list = new List<FieldInfo>();
                    for (Type t = type; t != null && t != typeof(object) && !IsObjectModel(t); t = t.BaseType)
                    {
                        foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                        {
                            if (Keeps(f))
                            {
                                list.Add(f);
                            }
                        }
                    }
                    fields[type] = found = list.ToArray();
                }
                return found;
            }
        }

        // The object model's own types, whose state Instantiate copies by hand.
        private static bool IsObjectModel(Type t)
        {
            return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour)
                || t == typeof(ScriptableObject) || t == typeof(GameObject) || typeof(Transform).IsAssignableFrom(t);
        }

        private static bool Keeps(FieldInfo f)
        {
            if (f.IsLiteral || typeof(Delegate).IsAssignableFrom(f.FieldType))
            {
                return false;
            }
            if (f.DeclaringType.Assembly == engine)
            {
                return true;
            }
            return !f.IsInitOnly && !f.IsNotSerialized && IsMarked(f) && CanHold(f.FieldType, true);
        }

        internal static bool IsMarked(FieldInfo f)
        {
            return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
        }

        private static bool CanHold(Type t, bool collection)
        {
            if (collection && t.IsArray)
            {
                return t.GetArrayRank() == 1 && CanHold(t.GetElementType(), false);
            }
            if (collection && IsList(t))
            {
                return CanHold(t.GetGenericArguments()[0], false);
            }
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || t.Assembly == engine || IsSerializable(t);
        }

        internal static bool IsList(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
        }

        internal static bool IsSerializable(Type t)
        {
            return (t.Attributes & TypeAttributes.Serializable) != 0 && !t.IsAbstract && !t.IsArray
                && !(t.Namespace ?? "").StartsWith("System", StringComparison.Ordinal);
        }

        // Copies the serialized fields; engine objects found in map (the original's hierarchy) are
        // replaced by their copies, lists and serializable objects are copied anew.
        internal static void CopyFields(object from, object to, Dictionary<object, object> map, int depth = 0)
        {
            foreach (FieldInfo f in Fields(from.GetType()))
            {
                f.SetValue(to, CopyValue(f.GetValue(from), map, depth));
            }
        }

        private static object CopyValue(object value, Dictionary<object, object> map, int depth)
        {
            if (value == null || value is string || value.GetType().IsValueType || value is Delegate)
            {
                return value is Delegate ? null : value;
            }
            if (value is Object o)
            {
                return map != null && map.TryGetValue(o, out object copy) ? copy : o;
            }
            Type type = value.GetType();
            if (depth >= CopyDepth)
            {
                return null;
            }
            if (value is Array array)
            {
                Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
                }
                return copy;
            }
            if (value is IList list && IsList(type))
            {
                var copy = (IList)Activator.CreateInstance(type);
                foreach (object item in list)
                {
                    if (!(item is Delegate))
                    {
                        copy.Add(CopyValue(item, map, depth + 1));
                    }
                }
                return copy;
            }
            if (value is ICollection)
            {
                try
                {
                    return Activator.CreateInstance(type, value);
                }
                catch (MissingMethodException)
                {
                    return value;
                }
            }
            if (type.Assembly == engine || IsSerializable(type))
            {
                object copy = New(type);
                CopyFields(value, copy, map, depth + 1);
                return copy;
            }
            return value;
        }

        internal static object New(Type type)
        {
            try
            {
                return Activator.CreateInstance(type, true);
            }
            catch (MissingMethodException)
            {
                return RuntimeHelpers.GetUninitializedObject(type);
            }
        }

        // What a loaded scene would hold: each null public or [SerializeField] field of a
        // GameObject, Component or ScriptableObject type gets a blank one (a child GameObject
        // named after the field for a GameObject or Component), each null field of a
        // [Serializable] class a new object, whose own fields are filled the same way, and each
        // null array or List<T> an empty one. Abstract types stay null, and so do the fields named
        // in kept (those a prefab's file sets).
        internal static void FillBlankReferences(Component owner, int depth, ICollection<string> kept = null)
        {
            FillBlankReferences(owner, owner, depth, kept);
        }

        private static void FillBlankReferences(Component owner, object target, int depth, ICollection<string> kept)
        {
            if (depth >= BlankDepth)
            {
                return;
            }
            foreach (FieldInfo f in Fields(target.GetType()))
            {
                Type t = f.FieldType;
                object value = f.GetValue(target);
                if (!IsMarked(f) || t.IsAbstract || (kept != null && kept.Contains(f.Name)))
                {
                    continue;
                }
                if (value != null)
                {
                    // A [Serializable] object already there (an initializer's, or one an asset's
                    // reader made empty) gets blanks for its own unset references.
                    if (!t.IsValueType && t.Assembly != engine && !typeof(Object).IsAssignableFrom(t) && IsSerializable(t))
                    {
                        FillBlankReferences(owner, value, depth + 1, null);
                    }
                    continue;
                }
                object blank = null;
                if (t == typeof(GameObject) || typeof(Transform).IsAssignableFrom(t) || (typeof(Component).IsAssignableFrom(t) && !IsObjectModel(t)))
                {
                    bool ui = owner.transform is RectTransform || t == typeof(RectTransform) || (t.Namespace ?? "").StartsWith("UnityEngine.UI", StringComparison.Ordinal);
                    var go = new GameObject(f.Name, ui);
                    go.transform.SetParentRaw(owner.transform);
                    blank = t == typeof(GameObject) ? go : typeof(Transform).IsAssignableFrom(t) ? go.transform : (object)go.AddComponent(t, depth + 1);
                }
                else if (typeof(ScriptableObject).IsAssignableFrom(t) && t != typeof(ScriptableObject))
                {
                    blank = ScriptableObject.CreateInstance(t);
                }
                else if (!t.IsValueType && t.Assembly != engine && IsSerializable(t))
                {
                    blank = New(t);
                    FillBlankReferences(owner, blank, depth + 1, null);
                }
                else if (t.IsArray)
                {
                    blank = Array.CreateInstance(t.GetElementType(), 0);
                }
                else if (IsList(t))
                {
                    blank = Activator.CreateInstance(t);
                }
                if (blank != null)
                {
                    f.SetValue(target, blank);
                }
            }
        }
    }
}
