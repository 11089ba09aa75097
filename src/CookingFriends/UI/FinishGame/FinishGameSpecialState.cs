/*
 * Shows the finish screen of a special co-op event level and tallies its rewards.
 * FinishGameSpecialState works out win or loss from the bank total, the first star goal and extra
 * defeat conditions, reports it, then picks and runs the matching child state.
 * FinishGameSpecialWinState fills in the title, the stars, the reward widgets and the customer
 * smiles, and sends reward analytics. When the screen opens, each star that lights up sends its
 * event-goal reward flying from the star into the matching widget, and the widget's count goes up
 * when the flight lands. Execute must run before OnOpen, and OnClose destroys every widget and
 * flight so the next Execute starts empty.
 */
using CookingFriends.UI.FinishGame;
using Google.Protobuf.Collections;
using DradeRix;
using BelvaTro;
using ZalvoNix;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI.FinishGame
{
    public class FinishGameSpecialState : FinishGameSpecialUiStateLogic
    {
        /// <summary>
        /// One container per possible result. PrepareWindowState picks from this list by
        /// GameResultState.
        /// </summary>
        [UnityEngine.SerializeField]
        private List<DataContainer> statesObjects;

        /// <summary>
        /// Stays null until Execute runs. OnOpen calls Show on it without a null check, so Execute
        /// must come first.
        /// </summary>
        private StateStorage<GameResultState, DataContainer> currentState;

        public StateStorage<GameResultState, DataContainer> CurrentState => currentState;

        public FinishGameSpecialState()
            : base()
        {
        }

        /// <summary>
        /// A win needs the bank total to reach the first star goal and the extra conditions to
        /// hold. Example: StarGoals {100, 200, 300}, cheque 80 and tips 30 make 110, which is at
        /// least 100, so this is a win unless CheckAdditionalConditions returns false. With no star
        /// goals, FirstOrDefault gives 0 and any non-negative total passes.
        /// </summary>
        public override void Execute(object[] args = null)
        {
            Bank bank = Game.Room.Bank;
            int totalMoney = bank.Cheque + bank.Tips;
            uint arenaLevelId = Game.Profile.Session.ArenaLevelId;
            ZalvoNix.SpecialCoopLevelConfig levelConfig = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(arenaLevelId);
            bool victory = totalMoney >= levelConfig.StarGoals.FirstOrDefault<uint>();
            
            // The result is ANDed in, so a failed extra condition turns a money win into a loss
            // but can never turn a loss into a win.
            victory &= CheckAdditionalConditions(Game.Profile.Session.LastArenaData.FailedConditions, levelConfig.AdditionalDefeatConditions);

            GameResultState gameResultState = victory ? GameResultState.Win : GameResultState.Lose;

            string event_status = gameResultState.ToString().ToLower();
            // Empty on a win. On a loss it is "goal_failed" when the money was below the first
            // goal, otherwise "constraint_failed", because the money was enough and only the extra
            // conditions failed.
            string reasonDefeat = !victory ? totalMoney < levelConfig.StarGoals.FirstOrDefault<uint>() ? "goal_failed" : "constraint_failed" : string.Empty;
            string reasonDetail = string.Empty;

			CFAnalytic.FinishLevel("event", event_status, reasonDefeat, reasonDetail, (uint)totalMoney);

			// Selects the child container for this result and runs its logic straight away, so the
			// child is filled in before OnOpen shows it.
			currentState = StateStorage<GameResultState, DataContainer>.PrepareWindowState(statesObjects, gameResultState, false);
            currentState.Data.SpecialStateLogic.Execute((object[])null);
        }

        /// <summary>
        /// Only valid after Execute has set currentState.
        /// </summary>
        public override GameResultState Result => currentState.State;

        public override void OnOpen()
        {
            base.OnOpen();
            currentState.Show();
        }

        public override void OnClose()
        {
            base.OnClose();

            // Guards against a close that comes without a prior Execute, or a container that has
            // no logic attached.
            if (currentState != null && currentState.Data.SpecialStateLogic != null)
            {
                currentState.Hide();
            }
        }
    }


    /// <summary>
    /// Win screen for special co-op levels. Execute builds one reward widget per chest id and per
    /// reward type. OnOpen prepares one flight slot per star, and each star that turns on animates
    /// its goal reward into those widgets.
    /// </summary>
    public class FinishGameSpecialWinState : SpecialUiStateLogic
    {
        [UnityEngine.SerializeField]
        private List<FinishGameSmile> smileList;
        [UnityEngine.SerializeField]
        private Text levelText;
        [UnityEngine.SerializeField]
        private RectTransform receivedRewardsContainer;
        [UnityEngine.SerializeField]
        private GameObject rewardObject;
        [UnityEngine.SerializeField]
        private SpecialCoopStars specialStars;
        [UnityEngine.SerializeField]
        private ObjectFlyAnimationModule rewardFlySettings;

        /// <summary>
        /// Every widget created by Execute, kept so OnClose can destroy them all. The two
        /// dictionaries below index the same widgets by reward type and by chest id.
        /// </summary>
        private List<FinishGameReward> rewards = new List<FinishGameReward>();
        private List<FlyingReward> flyingRewards = new List<FlyingReward>();
        private Dictionary<RewardTypeId, FinishGameReward> standartRewards = new Dictionary<RewardTypeId, FinishGameReward>(new RewardTypeIdEqualityComparer());
        private Dictionary<uint, FinishGameReward> chestRewards = new Dictionary<uint, FinishGameReward>();

        public FinishGameSpecialWinState()
            : base()
        {
        }

        public override void Execute(object[] args = null)
        {
            Bank bank = Game.Room.Bank;
            int totalMoney = bank.Cheque + bank.Tips;
            uint arenaLevelId = Game.Profile.Session.ArenaLevelId;
            ZalvoNix.SpecialCoopLevelConfig levelConfig = Game.Configs.Get<SpecialCoopLevelConfigEntity>().GetLevelConfig(arenaLevelId);
            RepeatedField<Goal> evevtConfigGoals = Game.Profile.Session.EventData.EventConfig.Goals;

            this.levelText.text = levelConfig.TitleID;

            // Counts the star goals the total has reached. Example: goals {100, 200, 300} and a
            // total of 250 give 2.
            int achievedStarsCount = Enumerable.Count<uint>(levelConfig.StarGoals, (uint i) => i <= totalMoney);
            // The stars are first set to zero with the flag false, then to the achieved count with
            // the flag true.
            specialStars.Init(0, levelConfig.StarGoals, false);
            specialStars.Init(achievedStarsCount, levelConfig.StarGoals, true);

            RepeatedField<Reward> arenaRewards = Game.Profile.Session.LastArenaData.Rewards;
            if (arenaRewards != null)
            {
				// Analytics see all arena rewards, including task rewards that the display loop
				// below skips.
				CollectRewardsStat(arenaRewards, new List<object>() { levelConfig.ID, (uint)achievedStarsCount });

				foreach (Reward reward in arenaRewards)
                {
                    // Task rewards are reported to analytics only and get no widget here.
                    if (reward.RewardGroupTypeID == RewardGroupType.ArenaSpecialCoopTask)
                    {
                        continue;
                    }
                    List<RewardTypeId> rewardTypes = ProfileEx.GetRewardTypes(reward);
                    // Goal rewards create their widgets but add no count. Their amounts arrive
                    // later through OnStarChangedEvent as each star lights up, so the widget must
                    // already exist to act as the flight target.
                    bool isGoalReward = reward.RewardGroupTypeID == RewardGroupType.ArenaSpecialCoopGoal;

                    foreach (Chest chest in reward.Chests)
                    {
                        FinishGameReward finishGameReward;
                        // A chest id that occurs in several rewards shares one widget, and the
                        // counts add up.
                        if (!chestRewards.TryGetValue(chest.ChestID, out finishGameReward))
                        {
                            finishGameReward = CreateFinishGameReward(reward, RewardTypeId.Book, receivedRewardsContainer);
                            rewards.Add(finishGameReward);
                            chestRewards[chest.ChestID] = finishGameReward;
                        }
                        // The count is read as the reward's total Book amount, not per chest.
                        uint rewardCount = (uint)ProfileEx.GetRewardCount(reward, RewardTypeId.Book);
                        if (!isGoalReward)
                        {
                            finishGameReward.Count += rewardCount;
                        }
                    }

                    foreach (RewardTypeId rewardTypeId in rewardTypes)
                    {
                        // Books are handled by the chest loop above, and None has no widget.
                        if (rewardTypeId == RewardTypeId.Book || rewardTypeId == RewardTypeId.None)
                        {
                            continue;
                        }

                        FinishGameReward finishGameReward;
                        if (!standartRewards.TryGetValue(rewardTypeId, out finishGameReward))
                        {
                            finishGameReward = CreateFinishGameReward(reward, rewardTypeId, receivedRewardsContainer);
                            rewards.Add(finishGameReward);
                            standartRewards[rewardTypeId] = finishGameReward;
                        }
                        uint rewardCount = (uint)ProfileEx.GetRewardCount(reward, rewardTypeId);
                        if (!isGoalReward)
                        {
                            finishGameReward.Count += rewardCount;
                        }
                    }
                }
            }
            else
            {
                Debug.LogErrorFormat("Game.Profile.Session.LastArenaData.Rewards == null. Is this window shown because of server command? Or client command?");
            }

            // Widgets are activated, but only those with a non-zero count are visible. A goal-only
            // widget stays hidden until a landing flight sets IsVisible.
            foreach (FinishGameReward reward in rewards)
            {
                reward.gameObject.SetActive(true);
                reward.IsVisible = reward.Count != 0;
            }

            // Angry means customers neither happy nor cool, minus those still held by the level's
            // customer controller. Example: 20 customers, 12 happy, 5 cool and 1 still present
            // give 2 angry.
            int customerAngry = bank.CustomersCount - bank.Happy - bank.Cool - Game.Room.Level.CustomerController.CustomersCount;
            int customerCool = bank.Cool;
            foreach (FinishGameSmile smile in smileList)
            {
                switch (smile.Smile)
                {
                    case SmileType.Happy: smile.Init(bank.Happy); break;
                    case SmileType.Cool: smile.Init(customerCool); break;
                    case SmileType.Angry: smile.Init(customerAngry); break;
                }
            }

            // The gold widget takes its Half flag from the level config. The reported amount is
            // its count, which excludes goal gold because goal counts are added only by the star
            // animations.
            uint halfGoldCount = 0;
            if (standartRewards.ContainsKey(RewardTypeId.Gold))
            {
                standartRewards[RewardTypeId.Gold].Half = levelConfig.ShareCollectedMoney;
                halfGoldCount = standartRewards[RewardTypeId.Gold].Count;
            }

            // The reported balance is the profile gold plus this amount, not a value read back
            // after crediting.
            uint goldBalance = Game.Profile.Gold.Value + halfGoldCount;
			List<object> levelDetails = new List<object>() { arenaLevelId };
            CFAnalytic.EarnVirtualCurrency("coins", "event_level_reward", halfGoldCount, goldBalance, levelDetails);
        }

		/// <summary>
		/// Sends analytics for goal and task rewards only, and skips every other group. Each chest
		/// sends one GetChest event. Gold, gems, lives and tickets each send EarnVirtualCurrency
		/// with the current profile value plus this reward's amount. Each balance is worked out per
		/// reward and does not add up across rewards. Any other reward type sends no currency
		/// event.
		/// </summary>
		private void CollectRewardsStat(RepeatedField<Reward> arenaRewards, List<object> details)
		{
			foreach (Reward reward in arenaRewards)
			{
				string event_type = string.Empty;
				switch (reward.RewardGroupTypeID)
				{
					case RewardGroupType.ArenaSpecialCoopGoal:
						event_type = "event_goal_reward";
						break;
					case RewardGroupType.ArenaSpecialCoopTask:
						event_type = "event_task_reward";
						break;
				}

				if (string.IsNullOrEmpty(event_type))
				{
					continue;
				}

				foreach (Chest chest in reward.Chests)
				{
					CFAnalytic.GetChest(chest.ChestID, event_type, details);
				}

				List<RewardTypeId> displayableRewardsTypes = ProfileEx.GetRewardTypes(reward);

				foreach (RewardTypeId rewardTypeId in displayableRewardsTypes)
				{
					uint bal;
					uint earned_amount = (uint)ProfileEx.GetRewardCount(reward, rewardTypeId);

					if (rewardTypeId == RewardTypeId.Gold)
					{
						bal = Game.Profile.Gold.Value + earned_amount;
						CFAnalytic.EarnVirtualCurrency("coins", event_type, earned_amount, bal, details);
					}

					if (rewardTypeId == RewardTypeId.Gem)
					{
						bal = Game.Profile.Gems.Value + earned_amount;
						CFAnalytic.EarnVirtualCurrency("crystals", event_type, earned_amount, bal, details);
					}

					if (rewardTypeId == RewardTypeId.Live)
					{
						bal = (uint)Game.Profile.Energy.Count + earned_amount;
						CFAnalytic.EarnVirtualCurrency("lives", event_type, earned_amount, bal, details);
					}

					if (rewardTypeId == RewardTypeId.Ticket)
					{
						bal = Game.Profile.Tickets.Value + earned_amount;
						CFAnalytic.EarnVirtualCurrency("tickets", event_type, earned_amount, bal, details);
					}
				}

			}
		}


		/// <summary>
		/// Subscribes to star changes and grows the flight pool to one slot per star. The pool is
		/// never cleared on close, so it only grows across openings.
		/// </summary>
		public override void OnOpen()
        {
            base.OnOpen();

            specialStars.OnStarChangedEvent += OnStarChangedEvent;

            while (flyingRewards.Count < specialStars.Count)
            {
                // Each slot gets its own clone of the fly settings, so flights from different
                // stars can run at the same time.
                ObjectFlyAnimationModule module = rewardFlySettings.Clone();
                flyingRewards.Add(new FlyingReward(this.transform, module));
            }
        }

        /// <summary>
        /// Unsubscribes first so that no star event can land during teardown. Stopping the flights
        /// destroys the copies still in the air without crediting them, then all widgets are
        /// destroyed and both indexes are cleared so the next Execute starts empty.
        /// </summary>
        public override void OnClose()
        {
            base.OnClose();

            specialStars.OnStarChangedEvent -= OnStarChangedEvent;
            foreach (FlyingReward flyingReward in flyingRewards)
            {
                flyingReward.Stop();
            }
            rewards.ForEach(ReleaseFinishGameReward);
            rewards.Clear();
            standartRewards.Clear();
            chestRewards.Clear();

            specialStars.Reset();
        }

        /// <summary>
        /// Only a star turning on does anything. Its index selects the event goal, and that goal's
        /// reward is animated into the widgets Execute created, looked up by chest id or by reward
        /// type. A widget that is missing is logged and skipped.
        /// </summary>
        private void OnStarChangedEvent(int index, bool isOn, RectTransform rectTransform)
        {
            if (isOn)
            {
                RepeatedField<Goal> evevtConfigGoals = Game.Profile.Session.EventData.EventConfig.Goals;
                if (index >= 0 && index < evevtConfigGoals.Count)
                {
                    Reward reward = evevtConfigGoals[index].Reward;
                    foreach (Chest chest in reward.Chests)
                    {
                        if (!chestRewards.ContainsKey(chest.ChestID))
                        {
                            Debug.LogErrorFormat("cannot find chest.ChestID {0} in chestRewards", chest.ChestID);
                            continue;
                        }

                        FinishGameReward finishGameReward = chestRewards[chest.ChestID];
                        AnimateRewardReceiving(reward, finishGameReward, index, rectTransform);
                    }
                    List<RewardTypeId> rewardTypes = ProfileEx.GetRewardTypes(reward);
                    foreach (RewardTypeId rewardTypeId in rewardTypes)
                    {
                        if (rewardTypeId == RewardTypeId.None || rewardTypeId == RewardTypeId.Book)
                        {
                            continue;
                        }

                        if (!standartRewards.ContainsKey(rewardTypeId))
                        {
                            Debug.LogErrorFormat("cannot find rewardTypeId {0} in standartRewards", rewardTypeId);
                            continue;
                        }

                        FinishGameReward finishGameReward = standartRewards[rewardTypeId];
                        AnimateRewardReceiving(reward, finishGameReward, index, rectTransform);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the flight slot with the same index as the star. If there is no such slot, the
        /// count is credited at once with no animation.
        /// </summary>
        private void AnimateRewardReceiving(Reward reward, FinishGameReward finishGameReward, int flyAnimationIndex, RectTransform startRectTransform)
        {
            uint rewardCount = (uint)ProfileEx.GetRewardCount(reward, finishGameReward.RewardTypeId);
            if (flyAnimationIndex < flyingRewards.Count)
            {
                StartRewardFly(reward, flyingRewards[flyAnimationIndex], startRectTransform, finishGameReward, rewardCount);
            }
            else
            {
                finishGameReward.Count += rewardCount;
                finishGameReward.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// A temporary copy is spawned under this transform and flies from the star to the target
        /// widget. Both points are converted into this transform's local space with z set to 0. The
        /// target's count is raised only when the flight ends.
        /// </summary>
        private void StartRewardFly(Reward arenaReward, FlyingReward flyingReward, RectTransform startRectTransform, FinishGameReward existingReward, uint count)
        {
            FinishGameReward finishGameReward = CreateFinishGameReward(arenaReward, existingReward.RewardTypeId, this.transform);
            finishGameReward.Count = count;
            finishGameReward.ResetAnchors();
            finishGameReward.gameObject.SetActive(true);
            finishGameReward.IsVisible = true;

            Vector3 startPoint = this.transform.InverseTransformPoint(startRectTransform.position);
            startPoint.z = 0f;
            Vector3 endPoint = this.transform.InverseTransformPoint(existingReward.transform.position);
            endPoint.z = 0;

            flyingReward.Start(existingReward, finishGameReward, startPoint, endPoint, count);
        }

        /// <summary>
        /// Instantiates the prefab under the given container without keeping world position, and
        /// clears Half. For Book widgets the icon comes from the first chest, so such a reward must
        /// have at least one chest, otherwise First throws.
        /// </summary>
        private FinishGameReward CreateFinishGameReward(Reward arenaReward, RewardTypeId rewardTypeId, Transform container)
        {
            GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(rewardObject, container, false);
            FinishGameReward finishGameReward = gameObject.GetComponent<FinishGameReward>();
            finishGameReward.RewardTypeId = rewardTypeId;
            finishGameReward.Half = false;

            if (rewardTypeId == RewardTypeId.Book)
            {
                finishGameReward.ChestIcon.sprite = Game.Configs.BookDB.GetSprite((int)arenaReward.Chests.First().ChestID);
            }

            return finishGameReward;
        }

        private void ReleaseFinishGameReward(FinishGameReward reward)
        {
            UnityEngine.Object.Destroy(reward.gameObject);
        }

        /// <summary>
        /// One animation slot tied to a star index. It holds the target widget, the flying copy,
        /// the pending count and the floating text shown after landing.
        /// </summary>
        [System.Serializable]
        private class FlyingReward
        {
            [UnityEngine.SerializeField]
            private ObjectFlyAnimationModule flyAnimation;
            [UnityEngine.SerializeField]
            private FinishGameReward reward;
            [UnityEngine.SerializeField]
            private FinishGameReward flyingCopy;
            [UnityEngine.SerializeField]
            private FlyingText flyingText;
            [UnityEngine.SerializeField]
            private uint count;
            [UnityEngine.SerializeField]
            private Transform container;

            public FlyingReward(Transform container, ObjectFlyAnimationModule flyAnimation)
            {
                this.container = container;
                this.flyAnimation = flyAnimation;
            }

            public void Start(FinishGameReward reward, FinishGameReward flyingCopy, Vector3 startPosition, Vector3 endPosition, uint count)
            {
                // A flight still in the air on this module is completed at once before reuse.
                if (this.flyingCopy != null)
                {
                    flyAnimation.OnMoveEnd -= OnMoveEndHandler;
                    flyAnimation.End(false);
                    this.reward.Count += this.count;
                    this.reward.IsVisible = true;
                    ReleaseFinishGameReward(this.flyingCopy);
                    this.flyingCopy = null;
                }

                this.reward = reward;
                this.flyingCopy = flyingCopy;
                this.count = count;

                // The handler removes itself on landing, and Stop removes it too, so each Start
                // adds exactly one subscription.
                flyAnimation.OnMoveEnd += OnMoveEndHandler;

                flyAnimation.Initialize(flyingCopy.gameObject, startPosition, endPosition);
                flyAnimation.Start(true, true, false);
            }

            /// <summary>
            /// Ends the animation and destroys the copy without crediting the count. It runs from
            /// OnClose and again when the floating text finishes.
            /// </summary>
            public void Stop()
            {
                flyAnimation.OnMoveEnd -= OnMoveEndHandler;

                flyAnimation.End(false);
                reward = null;
                if (flyingCopy != null)
                {
                    ReleaseFinishGameReward(flyingCopy);
                    flyingCopy = null;
                }
                if (flyingText != null)
                {
                    Game.UIPool.ReleaseElement(flyingText);
                    flyingText = null;
                }
            }

            /// <summary>
            /// Landing credits the pending count to the target, destroys the copy, reveals the
            /// target, then shows a floating "+N" over it. Example: a count of 50 shows "+50".
            /// </summary>
            private void OnMoveEndHandler()
            {
                flyAnimation.OnMoveEnd -= OnMoveEndHandler;

                reward.Count += count;
                ReleaseFinishGameReward(flyingCopy);
                flyingCopy = null;
                reward.IsVisible = true;

                StartRewardCountFly(reward.RectTransform, count);
            }

            private void StartRewardCountFly(RectTransform rectTransform, uint count)
            {
                // The text element is taken from the UI pool and given back in Stop when its fly
                // callback fires.
                flyingText = Game.UIPool.GetElement<FlyingText>("FlyingTextSpecCoopGoal", container, false, true);
                Vector3 position = rectTransform.position;
                flyingText.Fly(position, string.Format("+{0}", count), delegate
                {
                    Stop();
                });
            }

            private void ReleaseFinishGameReward(FinishGameReward reward)
            {
                UnityEngine.Object.Destroy(reward.gameObject);
            }
        }
    }
}
