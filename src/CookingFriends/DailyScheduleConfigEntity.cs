/*
 * Holds the daily-schedule config as a protobuf message for the shared container and exposes it
 * through Message and Config. UpdateConfig casts the incoming message, so a message of another
 * type leaves the field null and logs an error.
 */
using Google.Protobuf;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends
{
    public class DailyScheduleConfigEntity : IConfigEntity
    {
        private ConfigDailySchedule configDailySchedule;
        
        public IMessage Message
        {
            get { return configDailySchedule; }
        }

        public MessageParser MessageParser
        {
            get { return ZalvoNix.ConfigDailySchedule.Parser; }
        }

        public ConfigDailySchedule Config
        {
            get { return configDailySchedule; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configDailySchedule = configMessage as ConfigDailySchedule;
            if (configDailySchedule == null)
            {
                Debug.LogError("Message is not ConfigDailySchedule!");
            }
        }
    }
}
