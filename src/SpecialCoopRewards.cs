/*
 * Shows a level's goal rewards, one RewardState per goal up to the shorter of the two lists. Each
 * gets an icon, an "x" count, and a checkmark once the goal's progress entry is completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;

public class SpecialCoopRewards : MonoBehaviour
{
    [SerializeField] private List<RewardState> rewards;

    public void Init(RepeatedField<Goal> goals, RepeatedField<ProgressData> goalsProgress)
    {
        for (int i = 0; i < rewards.Count && i < goals.Count; i++)
        {
            // A goal without a matching progress entry counts as not completed.
            rewards[i].SetCompleteness(i < goalsProgress.Count && goalsProgress[i].IsCompleted);
            
            var type = RewardTypeId.None;
            var reward = goals[i].Reward;
            // Only one reward kind is shown per goal, checked in this order: chests, energy, gold,
            // gems, tickets. A goal with 50 gold and 5 gems shows "x50" with the gold icon. When
            // all are empty, the type stays None and the count text keeps its earlier value.
            if (reward.Chests.Count > 0)
            {
                type = RewardTypeId.Book;
                rewards[i].countText.text = "x" + reward.Chests.Count;
            }
            else if (reward.Energy != null && reward.Energy.Count > 0)
            {
                type = RewardTypeId.Live;
                rewards[i].countText.text = "x" + reward.Energy.Count;
            }
            else if (reward.Gold() > 0)
            {
                type = RewardTypeId.Gold;
                rewards[i].countText.text = "x" + reward.Gold();
            }
            else if (reward.Gems() > 0)
            {
                type = RewardTypeId.Gem;
                rewards[i].countText.text = "x" + reward.Gems();
            }
            else if (reward.Tickets() > 0)
            {
                type = RewardTypeId.Ticket;
                rewards[i].countText.text = "x" + reward.Tickets();
            }

            Sprite icon = null;
            if (type == RewardTypeId.Book)
            {
                // Chest rewards use the sprite of the first chest only, while the count is the
                // number of chests.
                icon = Game.Configs.BookDB.GetSprite((int) goals[i].Reward.Chests.First().ChestID);
            }
            else
            {
                icon = Game.Configs.LevelConfigDB.GetRewardSprite(type);
            }

            rewards[i].icoImage.sprite = icon;
        }
    }

    [Serializable]
    public class RewardState
    {
        public int id;
        public Image icoImage;
        public Image CheckmarkImage;
        public Text countText;

        /// <summary>
        /// Completed rewards hide the count, show the checkmark and draw the icon at half opacity.
        /// </summary>
        public void SetCompleteness(bool value)
        {
            CheckmarkImage.gameObject.SetActive(value);
            countText.gameObject.SetActive(!value);
            var color = icoImage.color;
            color.a = value ? 0.5f : 1;
            icoImage.color = color;
        }
    }
}
