// Stands in for the Unity engine (UnityEngine.JSONSerializeModule): JsonUtility, through
// Newtonsoft.Json with the engine's rules: only the serialized fields (see Serializer), no
// properties, no engine object references; a null string, list or [Serializable] object is
// written, and read back, as an empty one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public static class JsonUtility
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            ContractResolver = new FieldsOnly(),
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        /// <summary>
        /// Any value is written here, and FromJson reads any T, top-level arrays and primitives
        /// included; Unity takes only a serializable plain class or struct (or, for ToJson, a
        /// MonoBehaviour or ScriptableObject) and does not support a bare array or primitive.
        /// </summary>
        public static string ToJson(object obj)
        {
            return obj == null ? "" : JsonConvert.SerializeObject(obj, settings);
        }

        public static T FromJson<T>(string json)
        {
            T value = JsonConvert.DeserializeObject<T>(json, settings);
            if (value != null)
            {
                Complete(value, 0);
            }
            return value;
        }

        private static bool IsReference(Type t)
        {
            return typeof(Object).IsAssignableFrom(t) || typeof(Object).IsAssignableFrom(t.IsArray ? t.GetElementType() : t.IsGenericType ? t.GetGenericArguments()[0] : t);
        }

        internal static object Empty(Type t)
        {
            if (t == typeof(string))
            {
                return "";
            }
            if (t.IsArray)
            {
                return Array.CreateInstance(t.GetElementType(), 0);
            }
            if (Serializer.IsList(t))
            {
                return Activator.CreateInstance(t);
            }
            return Serializer.IsSerializable(t) && !t.IsValueType ? Serializer.New(t) : null;
        }

        // Null strings, lists and [Serializable] objects made empty, through nested objects and
        // lists, to the engine's depth of 10 (for the asset files too). Engine object references and
        // the stand-in's own fields are left as they are.
        internal static void Complete(object target, int depth)
        {
            if (depth > 10)
            {
                return;
            }
            foreach (FieldInfo f in Serializer.Fields(target.GetType()))
            {
                if (f.DeclaringType.Assembly == typeof(Object).Assembly || typeof(Object).IsAssignableFrom(f.FieldType))
                {
                    continue;
                }
                object value = f.GetValue(target);
                if (value == null && (value = Empty(f.FieldType)) != null)
                {
                    f.SetValue(target, value);
                }
                if (value is IList list)
                {
                    foreach (object item in list)
                    {
                        if (item != null && !(item is Object) && Serializer.IsSerializable(item.GetType()) && !item.GetType().IsValueType)
                        {
                            Complete(item, depth + 1);
                        }
                    }
                }
                else if (value != null && !value.GetType().IsValueType && Serializer.IsSerializable(value.GetType()))
                {
                    Complete(value, depth + 1);
                }
            }
        }

        private sealed class FieldsOnly : DefaultContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                var properties = new List<JsonProperty>();
                foreach (FieldInfo f in Serializer.Fields(type))
                {
                    // Fields that hold engine objects are left out of the JSON in this stub; Unity
                    // writes each such reference as an object with its instanceID.
                    if (IsReference(f.FieldType))
                    {
                        continue;
                    }
                    JsonProperty p = CreateProperty(f, memberSerialization);
                    p.Readable = true;
                    p.Writable = true;
                    p.Ignored = false;
                    p.ValueProvider = new EmptyForNull(p.ValueProvider, f.FieldType);
                    properties.Add(p);
                }
                return properties;
            }
        }

        private sealed class EmptyForNull : IValueProvider
        {
            private readonly IValueProvider inner;
            private readonly Type type;

            public EmptyForNull(IValueProvider inner, Type type)
            {
                this.inner = inner;
                this.type = type;
            }

            public object GetValue(object target)
            {
                return inner.GetValue(target) ?? Empty(type);
            }

            public void SetValue(object target, object value)
            {
                inner.SetValue(target, value);
            }
        }
    }
}
