/*
 * Read-only application and device details: language, region, app name, version, platform id,
 * device id, user agent and a string-to-string device info map.
 */
using Core.Regions;
using System.Collections.Generic;

namespace Core.App
{
    public interface IAppData
    {
        string Language { get; }
        eRegionEnum Region { get; }
        string AppName { get; }
        string Version { get; }
        string PlatfromId { get; }
        string DeviceId { get; }
        string UserAgent { get; }

        Dictionary<string, string> DeviceInfo { get; }
    }
}
