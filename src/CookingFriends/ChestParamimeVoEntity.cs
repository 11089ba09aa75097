/*
 * Wraps the chest-parameters config and answers minimum card counts for a chest type. Several
 * ChestParams entries can share one chest type, so FindChest collects all of them. Both public
 * methods then take the smallest slot total across those entries.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends
{
    public class ChestParamimeVoEntity : IConfigEntity
    {
        private ConfigChestParams configChestParams;

        public IMessage Message
        {
            get { return configChestParams; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigChestParams.Parser; }
        }

        public ConfigChestParams Config
        {
            get { return configChestParams; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configChestParams = configMessage as ConfigChestParams;
            if (configChestParams == null)
            {
                Debug.LogError("Message is not ConfigChestParams!");
            }
        }

        /// <summary>
        /// Returns every entry of the given type in config order, or an empty list when none match.
        /// </summary>
        private List<ChestParams> FindChest(ChestTypeID chestTypeId)
        {
            var chestParams = new List<ChestParams>();
            foreach (ChestParams chest in configChestParams.ChestParams)
            {
                if (chest.ChestTypeID == chestTypeId)
                {
                    chestParams.Add(chest);
                }
            }

            return chestParams;
        }

        /// <summary>
        /// Sums the slot counts of each entry and keeps the smallest sum. Example: entries with
        /// slots 3+2 and 4 give 5 and 4, so the result is 4. With no matching entries the loop
        /// never runs and int.MaxValue is returned.
        /// </summary>
        public int GetMinCardsCount(ChestTypeID chestTypeId)
        {
            List<ChestParams> chestParams = FindChest(chestTypeId);
            int minCount = int.MaxValue;
            foreach (ChestParams chest in chestParams)
            {
                int cardsCount = (int) chest.ChestSlots.Sum(i => i.Count);
                minCount = Mathf.Min(cardsCount, minCount);
            }

            return minCount;
        }

        /// <summary>
        /// Counts only the slots of the given rarity in each entry. An entry with no such slot sums
        /// to 0, and that 0 becomes the minimum.
        /// </summary>
        public int GetMinRarityCount(ChestTypeID chestTypeId, RarityTypeID rarityTypeId)
        {
            List<ChestParams> chestParams = FindChest(chestTypeId);
            int minCount = int.MaxValue;
            foreach (ChestParams chest in chestParams)
            {
                int raritiesCount = (int) chest
                    .ChestSlots
                    .Where(i => i.RarityTypeID == rarityTypeId)
                    .Sum(i => i.Count);
                minCount = Mathf.Min(raritiesCount, minCount);
            }

            return minCount;
        }
    }
}
