/*
 * Stores the slot type config and finds a slot config by its slot number.
 */
namespace CookingFriends
{
    public class QuestSlotTypeConfigEntity : IConfigEntity
    {
        private ZalvoNix.ConfigSlotType configSlotType;

        public Google.Protobuf.IMessage Message => configSlotType;
        public Google.Protobuf.MessageParser MessageParser => ZalvoNix.ConfigSlotType.Parser;

        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            configSlotType = configMessage as ZalvoNix.ConfigSlotType;
            if (configSlotType == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigSlotType!");
                return;
            }
        }

        /// <summary>
        /// Linear scan returning the first slot whose number matches, or null. configSlotType must
        /// have been set by a successful UpdateConfig.
        /// </summary>
        public ZalvoNix.SlotConfig FindSlot(uint slotNumber)
        {
            foreach (var slot in configSlotType.SlotTypes)
            {
                if (slot.SlotNumber == slotNumber)
                    return slot;
            }

            return null;
        }
    }
}
