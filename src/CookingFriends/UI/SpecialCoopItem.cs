/*
 * Shows one special cooperative event slot as a pooled list row in one of three states. It is
 * Active when the profile has progress for the slot's event type and the trophy requirement is
 * met, Locked when that requirement fails, and Waiting when there is no progress yet. Init picks
 * the state and hands that state's logic component its arguments through Execute. It then starts a
 * coroutine that, once the current phase ends, drops the cached event data and asks for a profile
 * reload. UpdateItem repeats Init with the stored slot, and OnClick turns an Active row into
 * session data plus a start-game pop-up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using Event = ZalvoNix.Event;

namespace CookingFriends.UI
{
    public class SpecialCoopItem : ScrolledItem, IPoolableElement
    {
        /// <summary>
        /// Candidate state objects; PrepareWindowState picks the entry for the chosen
        /// SpecialCoopItemState.
        /// </summary>
        [SerializeField] private List<DataContainer> statesObjects;

        /// <summary>
        /// These four anchors are read by SpecialCoopWindow as starting points for reward
        /// animations; the ticket animation also uses livesAnchoir.
        /// </summary>
        public RectTransform rewardAnchoir;
        public RectTransform goldAnchoir;
        public RectTransform gemsAnchoir;
        public RectTransform livesAnchoir;
        
        /// <summary>
        /// Set by Init; the other members read its State and Data, so they need Init to have run
        /// first.
        /// </summary>
        private StateStorage<SpecialCoopItemState, DataContainer> currentState;

        private EventSlot slotConfig;
        private Event eventConfig;
        private EventSlotEntity eventProgress;
        private SpecialCoopLevelConfig levelConfig;

        [SerializeField] private int preloadSize = 3;
        
        /// <summary>
        /// Reserved until Init has stored a slot config.
        /// </summary>
        public SpecialCoopEventType EventType => slotConfig?.EventTypeID ?? SpecialCoopEventType.Reserved;
        
        #region IPoolableModel

        public int PreLoadSize => preloadSize;
        public GameObject GameObject => gameObject;

        public void OnGetFromPool()
        {
        }

        /// <summary>
        /// OnClose lets the state logic stop its own coroutines, and StopAllCoroutines ends a
        /// pending SheduleUpdate, so a released row does not trigger a profile reload later.
        /// </summary>
        public void OnReturnToPull()
        {
            if (currentState != null)
            {
                currentState.Data.SpecialStateLogic.OnClose();
            }

            StopAllCoroutines();
        }
        
        public bool IsFree { get; set; }
        public string Key { get; set; }

        #endregion
        
        public void Init(EventSlot config)
        {
            slotConfig = config;
            eventProgress = Game.Profile.Events.GetEventSlot(slotConfig.EventTypeID);

            if (eventProgress != null)
            {
                var now = TimeManager.ServerUnixTime;
                // The slot's sequence index picks an event from EventSeq, wrapping by modulo:
                // index 5 with 3 events picks EventSeq[2].
                var eventId = slotConfig.EventSeq[(int) eventProgress.EventSeqIdx % slotConfig.EventSeq.Count];
                eventConfig = Game.Configs.Get<SpecialCoopEventsConfigEntity>().GetEvent(eventId);
                // Only the first level of the event is used for this row.
                levelConfig = Game.Configs.Get<SpecialCoopLevelConfigEntity>()
                    .GetLevelConfig(eventConfig.Levels.First());
                
                var startTime = (uint) eventProgress.StartTime;
                var endTime = startTime + eventConfig.Duration;
                // Seconds until the event ends plus one, or 0 once the end has passed; the int
                // cast makes an unsigned difference that wrapped below zero read as negative.
                // Example: start 1000, duration 600, now 1500 gives 101.
                var duration = (int) (endTime - now) > 0 ? endTime - now + 1 : 0;
                
                var trophyRequirement = eventConfig.TrophyRequirement;
                // Every requirement must hold. A nonzero RestaurantTypeID adds a check on that
                // restaurant's trophies, and each kitchen type in KitchenTypeID adds a check on
                // its own trophies, all against the same RequiredTrophyCount. With none of them
                // the row is active.
                var trophyReq = true;
                if (trophyRequirement.RestaurantTypeID != 0)
                {
                    var trophy = Game.Profile.Stats.GetRestaurantTrophies(trophyRequirement.RestaurantTypeID);
                    trophyReq &= trophy >= trophyRequirement.RequiredTrophyCount;
                }
                
                foreach (var t in trophyRequirement.KitchenTypeID)
                {
                    var trophy = Game.Profile.Stats.GetKitchenTrophies(t);
                    trophyReq &= trophy >= trophyRequirement.RequiredTrophyCount;
                }

                if (trophyReq)
                {
                    var state = SpecialCoopItemState.Active;
                    currentState = StateStorage<SpecialCoopItemState, DataContainer>
                        .PrepareWindowState(statesObjects, state, true);
                    // The Active state receives, in this order, the slot progress, the event
                    // config, the start time as uint and the level config;
                    // SpecialCoopItemActiveState unpacks them by position.
                    currentState.Data.SpecialStateLogic.Execute(eventProgress, eventConfig, startTime, levelConfig);
                }
                else
                {
                    var state = SpecialCoopItemState.Locked;
                    currentState = StateStorage<SpecialCoopItemState, DataContainer>
                        .PrepareWindowState(statesObjects, state, true);
                    currentState.Data.SpecialStateLogic.Execute(eventConfig);
                }

                StartCoroutine(SheduleUpdate(duration));
            }
            else
            {
                // Without progress the slot waits for its next daily start; these times are
                // seconds since midnight in server time.
                var now = (uint) TimeManager.ServerTime.TimeOfDay.TotalSeconds;
                var startTime = slotConfig.StartTimes.FirstOrDefault();
                // Each start time earlier than now moves the choice to the entry after it,
                // wrapping to the first, so ascending times yield the next start. Example: [3600,
                // 43200] at now 20000 gives 43200, and at now 50000 the last step wraps to 3600.
                // An empty list leaves 0 from FirstOrDefault.
                for (var i = 0; i < slotConfig.StartTimes.Count; i++)
                {
                    var t = slotConfig.StartTimes[i];
                    if (t >= now) continue;
                    startTime = slotConfig.StartTimes[(i + 1) % slotConfig.StartTimes.Count];
                }
                // Seconds to that start plus one, counting to tomorrow for a start earlier in the
                // day: start 3600 at now 50000 gives 3600 + 86400 - 50000 + 1 = 40001. The result
                // is 0 only when start equals now.
                var duration = (int)(startTime - now) > 0 ? startTime - now + 1
                    : startTime < now ? startTime + 86400 - now + 1 : 0;
                
                var state = SpecialCoopItemState.Waiting;
                currentState = StateStorage<SpecialCoopItemState, DataContainer>
                    .PrepareWindowState(statesObjects, state, true);
                currentState.Data.SpecialStateLogic.Execute(startTime);
                
                StartCoroutine(SheduleUpdate(duration));
            }
        }

        public void UpdateItem()
        {
            if(slotConfig != null)
                Init(slotConfig);
        }

        /// <summary>
        /// Only the Active state has a progress bar; in any other state nothing happens and done is
        /// never invoked.
        /// </summary>
        public void AnimateProgress(float from, float to, Action done)
        {
            if (currentState.State == SpecialCoopItemState.Active)
            {
                (currentState.Data.SpecialStateLogic as SpecialCoopItemActiveState).AnimateProgressbar(from, to, done);
            }
        }


        /// <summary>
        /// Normalised bar value in the Active state, 0 otherwise; SpecialCoopWindow stores it per
        /// event to detect growth between openings.
        /// </summary>
        public float GetCurrentProgressValue()
        {
            if (currentState.State == SpecialCoopItemState.Active)
            {
                return (currentState.Data.SpecialStateLogic as SpecialCoopItemActiveState).CurrentProgressValue; 
            }
            return 0;  
        }
        
        /// <summary>
        /// The cached event data is cleared before the reload; the empty callback leaves refreshing
        /// this row to a later UpdateItem or Init call.
        /// </summary>
        private IEnumerator SheduleUpdate(uint delay)
        {
            yield return new WaitForSeconds(delay);

            eventProgress = null;
            eventConfig = null;
            levelConfig = null;
            Game.Gizmo.CfglService.ReloadProfile((code, response) =>
            {
            });
        }

        /// <summary>
        /// Waiting and Locked rows ignore clicks.
        /// </summary>
        public void OnClick()
        {
            if (currentState.State == SpecialCoopItemState.Waiting)
            {
                return;
            }

            if (currentState.State == SpecialCoopItemState.Locked)
            {
                return;
            }

            // The session event data is set before the StartGameWindow pop-up is initialised with
            // the first level's ID and shown.
            Game.Profile.Session.SetEventData(new EventData
            {
                EventConfig = eventConfig,
                EventSlotConfig = slotConfig,
                EventProgress = eventProgress,
                LevelConfig = levelConfig
            });
            
            Game.Windows.GetPopUp<StartGameWindow>().Init(levelConfig.ID, StartGameState.SpecialCooperative);
            Game.Windows.ShowPopUp<StartGameWindow>();
        }
    }
}
