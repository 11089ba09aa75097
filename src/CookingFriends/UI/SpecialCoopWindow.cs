/*
 * Lists every special cooperative event slot from config as pooled SpecialCoopItem rows. After a
 * special arena match, it plays the progress and reward animations on the row of the event that
 * was played. Each opening copies the values recorded last time into prevEventsProgresses and
 * records new ones per event ID, so the bar animates from old to new only when it grew. Reward
 * animations then run through the header panel and unlock each currency. Closing returns all rows
 * to the pool, while both progress maps persist between openings.
 */
using System.Collections.Generic;
using BelvaTro;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class SpecialCoopWindow : BaseWindow
    {
        [SerializeField] private Transform container;

        [SerializeField] private ExpandedScrollRect expandedScrollRect;

        private readonly List<SpecialCoopItem> items = new List<SpecialCoopItem>();

        /// <summary>
        /// Progress keyed by event ID, not by slot, as recorded on the previous opening.
        /// </summary>
        private Dictionary<uint, float> prevEventsProgresses = new Dictionary<uint, float>();
        private Dictionary<uint, float> eventsProgresses = new Dictionary<uint, float>();
        
        public override void OnOpen()
        {
            base.OnOpen();

            var events = Game.Configs.Get<SpecialCoopEventsSlotsConfigEntity>().GetSlotConfigs();
            
            MoveProgressesToPrev();
            
            // Event type of the last chosen event from session data, or Reserved when none is
            // stored.
            var eventTypeIdFromArena = 
                Game.Profile.Session.EventData != null ?
                Game.Profile.Session.EventData.EventSlotConfig.EventTypeID : 
                BelvaTro.SpecialCoopEventType.Reserved;
            
            foreach (var evt in events)
            {
                var newItem = Game.UIPool.GetElement<SpecialCoopItem>("SpecialCoopItem", container, false, true);
                newItem.Init(evt);
                items.Add(newItem);

                var eventProgress = Game.Profile.Events.GetEventSlot(evt.EventTypeID);
                // Same event selection as SpecialCoopItem.Init; events without slot progress get
                // no entry.
                uint eventId = 0;
                if (eventProgress != null)
                {
                    eventId = evt.EventSeq[(int) eventProgress.EventSeqIdx % evt.EventSeq.Count];
                    eventsProgresses[eventId] = newItem.GetCurrentProgressValue();
                }
                
                // Rewards play only on the row whose event type matches the session event, only
                // after a Special arena level, and only while ArenaRewardShowed is false. Setting
                // that flag afterwards stops replays on later openings.
                if (newItem.EventType == eventTypeIdFromArena && Game.Profile.Session.LastArenaData != null && !Game.Profile.Session.LastArenaData.ArenaRewardShowed && Game.Profile.Session.LastArenaData.LevelType == ArenaLevelType.Special)
                {
                    // The bar animates first when the event was seen before and its value grew,
                    // e.g. 0.4 last time and 0.6 now, and the rewards follow in the done callback.
                    // Otherwise, including on a first opening, the rewards play at once.
                    if (eventProgress != null && prevEventsProgresses.ContainsKey(eventId) && eventsProgresses[eventId] > prevEventsProgresses[eventId])
                    {
                        newItem.AnimateProgress(prevEventsProgresses[eventId], eventsProgresses[eventId], () => AnimateRewardReceiving(newItem));
                    }
                    else
                    {
                        AnimateRewardReceiving(newItem);
                    }
                    Game.Profile.Session.LastArenaData.ArenaRewardShowed = true;
                }
            }
        }

        public override void OnClose()
        {
            ClearItems();
        }

        public override void UpdateWindow()
        {
            // Re-runs Init on every row, which rebuilds its state and starts another scheduled
            // reload.
            foreach (var item in items)
            {
                item.UpdateItem();
            }
        }

        public void Close()
        {
            Game.Windows.SetWindow<StoryWindow>();
        }

        public void StartSpecialCooperativeMatch()
        {
        }


        private void ClearItems()
        {
            foreach (var item in items)
            {
                Game.UIPool.ReleaseElement(item);
            }
            // Emptying the list lets the next OnOpen start without released rows.
            items.Clear();
        }

        private void AnimateRewardReceiving(SpecialCoopItem item)
        {
            // Rebuilds the container layout at once so the row's anchors sit at their laid-out
            // positions before animations start from them.
            LayoutRebuilder.ForceRebuildLayoutImmediate(container as RectTransform);

            var gemsCount = (int) Game.Profile.Session.LastArenaData.RewardGemsCount;
            var goldCount = (int) Game.Profile.Session.LastArenaData.RewardGoldCount;
            var liveCount = Game.Profile.Session.LastArenaData.RewardLivesCount;
            var tickets = (int) Game.Profile.Session.LastArenaData.RewardTicketsCount;

            var headerPanel = Game.Windows.GetPanel<HeaderPanel>();

            var delay = 0.5f;
            // value counts rewards shown so far, starting at -1, so the k-th shown reward starts
            // after k × 0.5 s. Example: no lives, 2 tickets, no gems and 100 gold start tickets at
            // 0 s and gold at 0.5 s.
            var value = -1;

            // Each currency is unlocked either when its animation finishes or straight away when
            // its count is zero, so all four are unlocked on every path.
            if (liveCount > 0)
            {
                value++;
                headerPanel.ShowNewRewardAnimation(item.livesAnchoir, item.livesAnchoir, RewardTypeId.Live, liveCount, false, value * delay, () =>
                {
                    Game.Profile.Energy.Unlock();
                });
            }
            else
            {
                Game.Profile.Energy.Unlock();
            }

            if (tickets > 0)
            {
                value++;
                headerPanel.ShowNewRewardAnimation(item.livesAnchoir, item.livesAnchoir, RewardTypeId.Ticket, tickets, false, value * delay, () =>
                {
                    Game.Profile.Tickets.Unlock();
                });
            }
            else
            {
                Game.Profile.Tickets.Unlock();
            }

            if (gemsCount > 0)
            {
                value++;
                headerPanel.ShowNewRewardAnimation(item.gemsAnchoir, item.gemsAnchoir, RewardTypeId.Gem, gemsCount, false, value * delay, () =>
                {
                    Game.Profile.Gems.Unlock();
                });
            }
            else
            {
                Game.Profile.Gems.Unlock();
            }

            if (goldCount > 0)
            {
                value++;
                headerPanel.ShowNewRewardAnimation(item.goldAnchoir, item.goldAnchoir, RewardTypeId.Gold, goldCount, false, value * delay, () =>
                {
                    Game.Profile.Gold.Unlock();
                });
            }
            else
            {
                Game.Profile.Gold.Unlock();
            }
        }

        private void MoveProgressesToPrev()
        {
            // Entries are copied, not moved: eventsProgresses keeps its old values, and keys of
            // events absent from this opening stay in both maps.
            prevEventsProgresses.Clear();
            foreach (var data in eventsProgresses)
            {
                prevEventsProgresses[data.Key] = data.Value;
            }
        }
    }
}
