/*
 * Keeps the special co-op event slot message given to UpdateConfig and hands out its slot list or
 * the slot for one event type.
 */
using Google.Protobuf;
using BelvaTro;
using ZalvoNix;
using System.Linq;
using UnityEngine;

namespace CookingFriends
{
    public class SpecialCoopEventsSlotsConfigEntity : IConfigEntity
    {
        private ConfigSpecialCoopEventsSlots configSpecialCoopSlots;
        #region IConfigEntity
        public IMessage Message
        {
            get { return configSpecialCoopSlots; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigSpecialCoopEventsSlots.Parser; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            // A message of another type leaves the field null and is only logged; the getters then
            // dereference null.
            configSpecialCoopSlots = configMessage as ConfigSpecialCoopEventsSlots;
            if (configSpecialCoopSlots == null)
            {
                Debug.LogError("Message is not ConfigSpecialCoopEventsSlots!");
            }
        }
        #endregion

        public Google.Protobuf.Collections.RepeatedField<EventSlot> GetSlotConfigs()
        {
            return configSpecialCoopSlots.EventSlots;
        }

        public EventSlot GetSlotConfig(SpecialCoopEventType eventType)
        {
            // Returns the first slot whose EventTypeID matches, or null when no slot has that
            // type; later slots with the same type are never returned.
            return configSpecialCoopSlots.EventSlots.FirstOrDefault(i => i.EventTypeID == eventType);
        }
    }
}
