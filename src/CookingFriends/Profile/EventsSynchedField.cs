/*
 * Wraps a synched Events value and returns the first event slot whose EventTypeID matches the
 * requested type, or null when no slot matches.
 */
using Google.Protobuf.Collections;
using BelvaTro;
using TelteVio;

namespace CookingFriends.Profile
{
    public class EventsSynchedField : SynchedField<Events>
    {
        public RepeatedField<EventSlotEntity> EventSlots => Value.Slots;

        public EventSlotEntity GetEventSlot(SpecialCoopEventType eventTypeId)
        {
            foreach (EventSlotEntity slot in EventSlots)
            {
                if (slot.EventTypeID == eventTypeId)
                {
                    return slot;
                }
            }

            return null;
        }
    }
}
