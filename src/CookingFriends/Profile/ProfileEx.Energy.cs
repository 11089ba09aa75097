/*
 * Wraps the synced energy data. It raises an event when the energy count changes and turns the
 * stored last-update timestamp into a UTC DateTime.
 */
using System;
using TelteVio;

namespace CookingFriends.Profile
{
    public class EnergySynchedField : SynchedField<Energy>
    {
        public event Action<int> EnergyCountEvent;

        public int Count
        {
            get { return Value.EnergyCount; }

            // The event fires with the new value before it is stored, so a handler that reads
            // Count still sees the old value. Setting the same value stores it again but raises no
            // event.
            set
            {
                if (Value.EnergyCount != value)
                {
                    if (EnergyCountEvent != null)
                    {
                        EnergyCountEvent(value);
                    }
                }

                Value.EnergyCount = value;
            }
        }

        public DateTime LastEnergyUpdateTime
        {
            // For example, a LastUpdate of 3600 gives one hour past the Unix epoch, in UTC.
            get
            {
                var resultTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                // Timestamp is: seconds past epoch
                resultTime = resultTime.AddSeconds(Value.LastUpdate);

                return resultTime;
            }
        }
    }
}
