/*
 * Stores the quest types config and looks up a quest config by id, or returns all of them.
 */
using Google.Protobuf.Collections;

namespace CookingFriends
{
    public class QuestConfigEntity : IConfigEntity
    {
        private ZalvoNix.ConfigQuestTypes configQuestTypes;

        public Google.Protobuf.IMessage Message => configQuestTypes;
        public Google.Protobuf.MessageParser MessageParser => ZalvoNix.ConfigQuestTypes.Parser;

        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            configQuestTypes = configMessage as ZalvoNix.ConfigQuestTypes;
            if (configQuestTypes == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigQuestTypes!");
                return;
            }
        }

        public ZalvoNix.QuestConfig FindQuest(uint questId)
        {
            // Linear scan returning the first quest with this id, or null when none matches.
            foreach (var quest in configQuestTypes.QuestTypes)
            {
                if (quest.QuestID == questId)
                    return quest;
            }

            return null;
        }

        public RepeatedField<ZalvoNix.QuestConfig> GetQuests()
        {
            // Returns the QuestTypes of the current message in config order; it needs a prior
            // successful UpdateConfig.
            return configQuestTypes.QuestTypes;
        }
    }
}
