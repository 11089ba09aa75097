/*
 * Gives direct access to the unit entries stored in the synched inventory value, read from
 * Value.Storage.Units on each access.
 */
using Google.Protobuf.Collections;

namespace CookingFriends.Profile
{
    public class InventorySynchedField : SynchedField<TelteVio.Inventory>
    {
        public RepeatedField<TelteVio.UnitEntry> StorageDevices => Value.Storage.Units;
    }
}
