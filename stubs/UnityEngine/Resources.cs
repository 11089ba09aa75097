// Stands in for the Unity engine (UnityEngine.CoreModule): Resources, TextAsset, AsyncOperation
// and ResourceRequest. Assets are files in the project's data folder: the folder the environment
// variable COOKINGFRIENDS_RESOURCES names, else the first src/Resources found going up from the
// working directory or from this assembly's folder. A path names a file without its extension.
// A .prefab file is a prefab and an .asset file a ScriptableObject (AssetReader has the format);
// a prefab is loaded as its root GameObject or as the component of the asked type on that root.
// Any other file is read as a TextAsset. What is not found is null, except art (any asset type that
// is not a GameObject, Component, ScriptableObject or TextAsset), which is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<(string, Type), Object> loaded = new Dictionary<(string, Type), Object>();

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation { isDone = true, progress = 1f };
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Type type = systemTypeInstance;
            if (loaded.TryGetValue((path, type), out Object asset) && asset)
            {
                return asset;
            }
            string file = Find(path);
            string kind = file == null ? null : Path.GetExtension(file);
            if (kind == ".prefab" || kind == ".asset")
            {
                asset = AssetReader.Load(path, file);
                if (asset is GameObject root && typeof(Component).IsAssignableFrom(type))
                {
                    asset = root.components.Find(type.IsInstanceOfType);
                }
                if (!type.IsInstanceOfType(asset))
                {
                    return null;
                }
                loaded[(path, type)] = asset;
                return asset;
            }
            if (file != null && type.IsAssignableFrom(typeof(TextAsset)))
            {
                asset = new TextAsset(File.ReadAllBytes(file));
            }
            else if (IsArt(type))
            {
                asset = (Object)Serializer.New(type);
            }
            else
            {
                return null;
            }
            asset.name = Path.GetFileName(path);
            loaded[(path, type)] = asset;
            return asset;
        }

        private static bool IsArt(Type type)
        {
            return type != typeof(Object) && !type.IsAbstract && !typeof(GameObject).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type)
                && !typeof(ScriptableObject).IsAssignableFrom(type) && !typeof(TextAsset).IsAssignableFrom(type);
        }

        private static string Find(string path)
        {
            string folder = Folder();
            string dir = folder == null ? null : Path.Combine(folder, Path.GetDirectoryName(path) ?? "");
            if (dir == null || !Directory.Exists(dir))
            {
                return null;
            }
            string[] files = Directory.GetFiles(dir);
            Array.Sort(files, StringComparer.Ordinal);
            return Array.Find(files, f => string.Equals(Path.GetFileNameWithoutExtension(f), Path.GetFileName(path), StringComparison.OrdinalIgnoreCase));
        }

        private static string Folder()
        {
            string folder = Environment.GetEnvironmentVariable("COOKINGFRIENDS_RESOURCES");
            if (!string.IsNullOrEmpty(folder))
            {
                return folder;
            }
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    string candidate = Path.Combine(d.FullName, "src", "Resources");
                    if (Directory.Exists(candidate))
                    {
                        return candidate;
                    }
                }
            }
            return null;
        }

        internal static void ClearCache()
        {
            loaded.Clear();
            AssetReader.Clear();
        }
    }

    public class TextAsset : Object
    {
        private readonly byte[] data;

        internal TextAsset(byte[] data)
        {
            this.data = data;
        }

        public string text
        {
            get { return new StreamReader(new MemoryStream(data), Encoding.UTF8, true).ReadToEnd(); }
        }

        public byte[] bytes
        {
            get { return data; }
        }
    }

    public class AsyncOperation
    {
        internal AsyncOperation()
        {
        }

        public bool isDone { get; internal set; }

        public float progress { get; internal set; }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal ResourceRequest()
        {
        }
    }
}
