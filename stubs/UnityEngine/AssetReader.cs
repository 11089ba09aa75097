// Stands in for the Unity engine's asset import (the editor's prefabs and assets as the player loads
// them): reads the engine assets Resources.Load finds in the project's data folder, one JSON file
// per asset, with only what a job needs (no art):
//   Path/Name.prefab  a prefab. The root is named after the file:
//       {"active": true, "ui": false, "layer": "Default", "position": {"x": 0, "y": 0, "z": 0},
//        "components": {"TypeName": {"field": value, ...}, ...},
//        "children": [{"name": "Child", ...the same keys...}, ...]}
//       every key may be left out; "ui" gives an object a RectTransform (children inherit it);
//       "layer" is a layer's name in ProjectSettings/Layers.json (Physics.cs).
//   Path/Name.asset   a ScriptableObject: {"TypeName": {"field": value, ...}}
// A type is named by its full name or, where that is unique, its bare name (EngineLoop.FindType).
// A field is named as the code declares it (public or [SerializeField]); a property the engine
// declares may be set by its name ("enabled": false, a Text's "text"). A value is a plain JSON
// value (an enum by its name), a list, a {...} of a [Serializable] class's fields, or, for a field
// that holds an engine object, a reference:
//   "#" or "#Child/Grandchild"  an object of the same prefab by its path under the root: its
//       GameObject, its Transform, or its first component of the field's type;
//   "Some/Path"  the asset at that Resources path: a prefab (the asset itself, or the component of
//       the field's type on its root, as the engine keeps it), a ScriptableObject, or art (a blank
//       placeholder named after the path);
//   null  the field stays null.
// A loaded prefab is the engine's prefab asset: its objects are not in the scene, get no messages
// and are never found by FindObjectOfType; Instantiate makes the live copies, which wake. Once the
// file's values are in place, each serialized reference field of a component (or of its
// [Serializable] objects) that the file leaves unset gets a blank object as in a scene
// (Serializer.FillBlankReferences), made inside the prefab so that every copy has its own; a field
// the file sets, to null or anything else, is kept. A ScriptableObject asset's unset references
// stay null, as in an asset. Null strings, lists and
// [Serializable] objects of the file's components and assets are made empty, as the engine's
// serializer makes them. A fault in a file throws InvalidDataException naming the file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    internal static class AssetReader
    {
        private static readonly Assembly engine = typeof(Object).Assembly;
        private static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        private static bool appAssembliesLoaded;

        // The prefab's root GameObject or the ScriptableObject; one per path.
        internal static Object Load(string path, string file)
        {
            if (assets.TryGetValue(path, out Object asset) && asset)
            {
                return asset;
            }
            var reading = new Reading(file);
            try
            {
                return reading.Read(path);
            }
            catch
            {
                assets.Remove(path);
                if (reading.root)
                {
                    Object.DestroyImmediate(reading.root);
                }
                throw;
            }
        }

        internal static void Clear()
        {
            assets.Clear();
        }

        internal static Type FindType(string name)
        {
            lock (types)
            {
                if (!types.TryGetValue(name, out Type type))
                {
                    type = Search(name);
                    if (type == null && !appAssembliesLoaded)
                    {
                        appAssembliesLoaded = true;
                        LoadAppAssemblies();
                        type = Search(name);
                    }
                    types[name] = type;
                }
                return type;
            }
        }

        // By full name in any assembly; else by bare name among the engine objects of the engine and
        // of the assemblies built on it, where only one has that name.
        private static Type Search(string name)
        {
            Assembly[] loaded = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly a in loaded)
            {
                Type exact = a.IsDynamic ? null : a.GetType(name);
                if (exact != null)
                {
                    return exact;
                }
            }
            Type found = null;
            foreach (Assembly a in loaded)
            {
                if (a.IsDynamic || (a != engine && !Array.Exists(a.GetReferencedAssemblies(), n => n.Name == engine.GetName().Name)))
                {
                    continue;
                }
                Type[] all;
                try
                {
                    all = a.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    all = e.Types;
                }
                foreach (Type t in all)
                {
                    if (t != null && t.Name == name && typeof(Object).IsAssignableFrom(t))
                    {
                        if (found != null && found != t)
                        {
                            throw new InvalidDataException("The type name " + name + " is ambiguous: " + found.FullName + ", " + t.FullName);
                        }
                        found = t;
                    }
                }
            }
            return found;
        }

        // The program's own assemblies that nothing has touched yet (the game's, for a start that
        // only names its types).
        private static void LoadAppAssemblies()
        {
            foreach (string dll in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                try
                {
                    AssemblyName name = AssemblyName.GetAssemblyName(dll);
                    if (!Array.Exists(AppDomain.CurrentDomain.GetAssemblies(), a => AssemblyName.ReferenceMatchesDefinition(name, a.GetName())))
                    {
                        Assembly.Load(name);
                    }
                }
                catch (Exception e) when (e is BadImageFormatException || e is FileLoadException || e is FileNotFoundException)
                {
                }
            }
        }

        private sealed class Reading
        {
            private static readonly HashSet<string> objectKeys = new HashSet<string> { "name", "active", "ui", "layer", "position", "components", "children" };
            private readonly string file;
            private readonly List<(Component, JObject)> components = new List<(Component, JObject)>();
            internal GameObject root;

            internal Reading(string file)
            {
                this.file = file;
            }

            internal Object Read(string path)
            {
                JObject json;
                try
                {
                    json = JObject.Parse(File.ReadAllText(file));
                }
                catch (JsonException e)
                {
                    throw Fault(e.Message);
                }
                if (Path.GetExtension(file) == ".prefab")
                {
                    Build(json, Path.GetFileName(path), null, false);
                    assets[path] = root;
                    foreach ((Component c, JObject fields) in components)
                    {
                        var set = new HashSet<string>();
                        foreach (JProperty p in fields.Properties())
                        {
                            Set(c, p);
                            set.Add(p.Name);
                        }
                        JsonUtility.Complete(c, 0);
                        Serializer.FillBlankReferences(c, 0, set);
                    }
                    return root;
                }
                if (json.Count != 1 || !(json.First is JProperty only) || !(only.Value is JObject values))
                {
                    throw Fault("an asset is {\"TypeName\": {fields}}");
                }
                Type type = TypeNamed(only.Name);
                if (!typeof(ScriptableObject).IsAssignableFrom(type) || type.IsAbstract)
                {
                    throw Fault(only.Name + " is not a ScriptableObject");
                }
                ScriptableObject asset = ScriptableObject.CreateInstance(type);
                asset.name = Path.GetFileName(path);
                assets[path] = asset;
                foreach (JProperty p in values.Properties())
                {
                    Set(asset, p);
                }
                JsonUtility.Complete(asset, 0);
                return asset;
            }

            // The objects and their components, without values yet, so that a reference may name
            // any object of the prefab.
            private void Build(JObject node, string name, Transform parent, bool ui)
            {
                foreach (JProperty p in node.Properties())
                {
                    if (!objectKeys.Contains(p.Name) || (p.Name == "name" && parent is null))
                    {
                        throw Fault("unknown key \"" + p.Name + "\" of the object " + name);
                    }
                }
                ui = (bool?)node["ui"] ?? ui;
                var go = new GameObject(name, ui);
                if (parent is null)
                {
                    go.asset = true;
                    root = go;
                }
                else
                {
                    go.transform.SetParentRaw(parent);
                }
                go.activeSelfRaw = (bool?)node["active"] ?? true;
                if (node["layer"] != null)
                {
                    go.layer = LayerMask.NameToLayer((string)node["layer"]);
                    if (go.layer < 0)
                    {
                        throw Fault("no layer " + node["layer"] + " in ProjectSettings/Layers");
                    }
                }
                if (node["position"] != null)
                {
                    go.transform.localPosition = node["position"].ToObject<Vector3>();
                }
                foreach (JProperty p in AsObject(node["components"], name).Properties())
                {
                    Type type = TypeNamed(p.Name);
                    if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
                    {
                        throw Fault(p.Name + " is not a component");
                    }
                    Component c = type == typeof(Transform) ? go.transform : go.Attach(type);
                    components.Add((c, AsObject(p.Value, p.Name)));
                }
                if (node["children"] is JArray children)
                {
                    foreach (JToken child in children)
                    {
                        JObject childNode = AsObject(child, "a child of " + name);
                        Build(childNode, (string)childNode["name"] ?? throw Fault("a child of " + name + " has no name"), go.transform, ui);
                    }
                }
                else if (node["children"] != null)
                {
                    throw Fault("the children of " + name + " are a list");
                }
            }

            private JObject AsObject(JToken token, string what)
            {
                if (token == null)
                {
                    return new JObject();
                }
                return token as JObject ?? throw Fault("the value of " + what + " is an object {...}");
            }

            private Type TypeNamed(string name)
            {
                return FindType(name) ?? throw Fault("no type " + name);
            }

            // A serialized field, or a property the engine declares, set from the file's value.
            private void Set(object target, JProperty p)
            {
                Type type = target.GetType();
                FieldInfo field = Array.Find(Serializer.Fields(type), f => f.Name == p.Name);
                if (field != null)
                {
                    field.SetValue(target, Value(p.Value, field.FieldType, p.Name));
                    return;
                }
                PropertyInfo property = type.GetProperty(p.Name);
                if (property == null || !property.CanWrite || property.DeclaringType.Assembly != engine)
                {
                    throw Fault(type.FullName + " has no serialized field " + p.Name);
                }
                property.SetValue(target, Value(p.Value, property.PropertyType, p.Name));
            }

            private object Value(JToken token, Type type, string what)
            {
                try
                {
                    if (token.Type == JTokenType.Null && !type.IsValueType)
                    {
                        return null;
                    }
                    if (typeof(Object).IsAssignableFrom(type))
                    {
                        return Reference((string)token, type);
                    }
                    Type element = type.IsArray ? type.GetElementType()
                        : Serializer.IsList(type) ? type.GetGenericArguments()[0] : null;
                    if (element != null)
                    {
                        var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                        foreach (JToken item in (JArray)token)
                        {
                            list.Add(Value(item, element, what));
                        }
                        if (!type.IsArray)
                        {
                            return list;
                        }
                        Array array = Array.CreateInstance(element, list.Count);
                        list.CopyTo(array, 0);
                        return array;
                    }
                    if (token is JObject fields && type.Assembly != engine && Serializer.IsSerializable(type))
                    {
                        object value = Serializer.New(type);
                        foreach (JProperty p in fields.Properties())
                        {
                            Set(value, p);
                        }
                        return value;
                    }
                    return token.ToObject(type);
                }
                catch (Exception e) when (e is InvalidCastException || e is JsonException || e is ArgumentException || e is FormatException)
                {
                    throw Fault("the value of " + what + " is not a " + type.Name + ": " + token.ToString(Formatting.None));
                }
            }

            private Object Reference(string text, Type type)
            {
                if (!text.StartsWith("#", StringComparison.Ordinal))
                {
                    return Resources.Load(text, type) ?? throw Fault("no asset " + text + " that holds a " + type.Name);
                }
                Transform at = root is null ? null : text.Length == 1 ? root.transform : root.transform.Find(text.Substring(1));
                if (at is null)
                {
                    throw Fault("no object " + text + " in this prefab");
                }
                if (type.IsInstanceOfType(at.m_GameObject))
                {
                    return at.m_GameObject;
                }
                return at.m_GameObject.components.Find(type.IsInstanceOfType) ?? throw Fault("the object " + text + " has no " + type.Name);
            }

            private InvalidDataException Fault(string message)
            {
                return new InvalidDataException(file + ": " + message);
            }
        }
    }
}
