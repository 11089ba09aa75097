using System;
using System.Diagnostics;

namespace CoreGame.Timing
{
    /// <summary>
    /// The server's clock, in UTC: the last time the server gave plus the time run locally since
    /// then. Before the first update it is the local clock.
    /// </summary>
    public static class TimeData
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private static DateTime serverTimeAtUpdate = DateTime.UtcNow;
        private static readonly Stopwatch sinceUpdate = Stopwatch.StartNew();

        public static void UpdateServerTime(uint serverUnixTime)
        {
            serverTimeAtUpdate = FromUnixTime(serverUnixTime);
            sinceUpdate.Restart();
        }

        public static DateTime ServerDateTimeNow
        {
            get { return serverTimeAtUpdate + sinceUpdate.Elapsed; }
        }

        public static uint ServerUnixTimeNow
        {
            get { return (uint)(ServerDateTimeNow - UnixEpoch).TotalSeconds; }
        }

        public static DateTime FromUnixTime(uint unixTime)
        {
            return UnixEpoch.AddSeconds(unixTime);
        }
    }
}
