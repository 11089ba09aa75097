/*
 * Wraps the synced quests value and exposes its slot list directly.
 */
using Google.Protobuf.Collections;
using TelteVio;

namespace CookingFriends.Profile
{
    public class QuestsSynchedField : SynchedField<Quests> 
    {
        public RepeatedField<SlotEntity> Slots => Value.Slots;
    }
}
