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

        public static string ToJson(object obj)
        {
            return obj == null ? "" : JsonConvert.SerializeObject(obj, settings);
        }

        public static T FromJson<T>(string json)
        {
            T value = JsonConvert.DeserializeObject<T>(json, settings);
            Complete(value, 0);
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
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                return Activator.CreateInstance(t);
            }
            return Serializer.IsSerializable(t) && !t.IsValueType ? Serializer.New(t) : null;
        }

        private static void Complete(object o, int depth)
        {
            if (o == null || o is string || o.GetType().IsValueType || depth > 10)
            {
                return;
            }
            if (o is IList list)
            {
                foreach (object item in list)
                {
                    Complete(item, depth + 1);
                }
                return;
            }
            foreach (FieldInfo f in Serializer.Fields(o.GetType()))
            {
                if (IsReference(f.FieldType))
                {
                    continue;
                }
                object v = f.GetValue(o);
                if (v == null && (v = Empty(f.FieldType)) != null)
                {
                    f.SetValue(o, v);
                }
                Complete(v, depth + 1);
            }
        }

        private sealed class FieldsOnly : DefaultContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                var properties = new List<JsonProperty>();
                foreach (FieldInfo f in Serializer.Fields(type))
                {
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
