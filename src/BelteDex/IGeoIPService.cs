/*
 * Requests geo data by IP with no arguments, reporting an integer code and the response through a
 * callback.
 */
using MSGeoip;
using System;

namespace BelteDex
{
    public interface IGeoIPService
    {
        void GetGeoIP(Action<int, GetGeoDataByIPResponse> callback);
    }
}
