using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Core.App;
using Core.Regions;
using UnityEngine;

namespace CoreImpl.App
{
    /// <summary>
    /// What the client tells the server about itself: the system's language and region, the game's
    /// name and version, the platform, and a device id made once and kept in persistentDataPath.
    /// </summary>
    public class AppData : IAppData
    {
        /// <summary>
        /// Thrown on Android when the advertising id, which stands for the device there, can't be
        /// read. No other platform reads one.
        /// </summary>
        public class AndroidAdvertisingIdException : Exception
        {
            public AndroidAdvertisingIdException(string message) : base(message)
            {
            }
        }

        private const string DeviceIdFile = "DeviceId";

        public AppData()
        {
            CultureInfo culture = CultureInfo.CurrentUICulture;
            // The invariant culture has no language or country: English and the world.
            Language = culture.Name.Length == 0 ? "en" : culture.TwoLetterISOLanguageName;
            eRegionEnum region = eRegionEnum.N;
            if (culture.Name.Length != 0 && !culture.IsNeutralCulture)
            {
                Enum.TryParse(new RegionInfo(culture.Name).TwoLetterISORegionName, out region);
            }
            Region = region;
            AppName = "CookingFriends";
            Version = typeof(AppData).Assembly.GetName().Version.ToString(3);
            PlatfromId = Application.platform.ToString();
            UserAgent = AppName + "/" + Version + " (" + PlatfromId + ")";

            string path = Path.Combine(Application.persistentDataPath, DeviceIdFile);
            if (!File.Exists(path))
            {
                File.WriteAllText(path, Guid.NewGuid().ToString("N"));
            }
            DeviceId = File.ReadAllText(path).Trim();

            DeviceInfo = new Dictionary<string, string>
            {
                { "platform", PlatfromId },
                { "os", Environment.OSVersion.ToString() },
                { "app_version", Version },
            };
        }

        public string Language { get; private set; }
        public eRegionEnum Region { get; private set; }
        public string AppName { get; private set; }
        public string Version { get; private set; }
        public string PlatfromId { get; private set; }
        public string DeviceId { get; private set; }
        public string UserAgent { get; private set; }
        public Dictionary<string, string> DeviceInfo { get; private set; }
    }
}
