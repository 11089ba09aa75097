/*
 * Keeps a string-to-string map in memory and mirrors it to a JSON file under persistentDataPath.
 * The constructor loads the file once, reads use only the map, and each change rewrites the whole
 * file, so the file matches the map after every change.
 */
using System.Collections.Generic;
using System.IO;
using Core.App;
using Newtonsoft.Json;
using UnityEngine;

namespace CoreImpl.App
{
    /// <summary>
    /// String keys and values kept across runs in AppStorage.json in persistentDataPath; every
    /// change is written at once.
    /// </summary>
    public class AppStorage : IAppStorage
    {
        private readonly string path = Path.Combine(Application.persistentDataPath, "AppStorage.json");
        private readonly Dictionary<string, string> values;

        public AppStorage()
        {
            values = File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path))
                : null;
            // A missing file gives null, and so does a file holding the JSON literal null; in both
            // cases storage starts empty.
            values = values ?? new Dictionary<string, string>();
        }

        public bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public string Get(string key, string defaultValue = null)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public void Add(string key, string value)
        {
            values[key] = value;
            Save();
        }

        public void Remove(string key)
        {
            // Only a key that was present causes a write; removing an absent key leaves the file
            // untouched.
            if (values.Remove(key))
            {
                Save();
            }
        }

        public void Clear()
        {
            values.Clear();
            Save();
        }

        private void Save()
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
        }
    }
}
