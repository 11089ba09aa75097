// Stands in for the Unity engine (UnityEngine.CoreModule): Application, RuntimePlatform and
// PlayerPrefs. persistentDataPath is the folder the environment variable COOKINGFRIENDS_DATA names
// (default: CookingFriends under the user's local data folder), created on first use. The
// platform is a desktop player, not a phone. Quit asks EngineLoop to send OnApplicationQuit at
// the end of the frame (the frame runs to its end, as the engine's does), which sets
// EngineLoop.QuitRequested.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("COOKINGFRIENDS_DATA");
                if (string.IsNullOrEmpty(path))
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "CookingFriends");
                }
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.LinuxPlayer; }
        }

        public static int targetFrameRate { get; set; } = -1;

        public static bool runInBackground { get; set; }

        public static void OpenURL(string url)
        {
            Debug.Log("Application.OpenURL: " + url);
        }

        public static void Quit()
        {
            EngineLoop.quitAtFrameEnd = true;
        }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            try
            {
                logMessageReceived?.Invoke(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                Console.WriteLine("[Exception] in a logMessageReceived listener: " + e);
            }
        }

        internal static void ClearLogListeners()
        {
            logMessageReceived = null;
        }
    }

    // The game's keys would live in PlayerPrefs.json in persistentDataPath; it only ever deletes
    // them all.
    public static class PlayerPrefs
    {
        public static void DeleteAll()
        {
            File.Delete(Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"));
        }
    }
}
