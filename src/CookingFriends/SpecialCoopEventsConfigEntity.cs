/*
 * Keeps the special co-op events message given to UpdateConfig and exposes its event list, either
 * whole or as a single event looked up by id.
 */
using Google.Protobuf;
using BelvaTro;
using ZalvoNix;
using System.Linq;
using UnityEngine;

namespace CookingFriends
{
    public class SpecialCoopEventsConfigEntity : IConfigEntity
    {
        private ConfigSpecialCoopEvents configSpecialCoopEvents;
        #region IConfigEntity
        public IMessage Message
        {
            get { return configSpecialCoopEvents; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigSpecialCoopEvents.Parser; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            // A message of another type leaves the field null and is only logged; both getters
            // then dereference null.
            configSpecialCoopEvents = configMessage as ConfigSpecialCoopEvents;
            if (configSpecialCoopEvents == null)
            {
                Debug.LogError("Message is not ConfigSpecialCoopEvents!");
            }
        }
        #endregion

        public Google.Protobuf.Collections.RepeatedField<Event> GetEvents()
        {
            return configSpecialCoopEvents.Events;
        }

        public Event GetEvent(uint eventId)
        {
            // Returns the first event with this EventID in list order, or null when none matches.
            return configSpecialCoopEvents.Events.FirstOrDefault(i => i.EventID == eventId);
        }
    }
}
