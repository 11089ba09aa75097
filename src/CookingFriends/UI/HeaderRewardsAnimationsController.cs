/*
 * Animates reward icons flying from a start anchor into the header and credits the profile as each
 * icon lands. Run clones the serialized per-type template, so several runs of one type can
 * overlap, then fills the clone with pooled flying objects and starts a coroutine that launches
 * them one by one toward a semi point. The callbacks handed to each object drive the rest:
 * FlyToSemiPointEnd waits for the whole run before starting the final leg, and FlyEnd spreads the
 * reward amount over the landings, releases each object and fires the end action after the last
 * one. Release tears down every run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CookingFriends.UI.Core;
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.UI
{
    /// <summary>
    /// Holds per-reward-type animation settings edited in the inspector, plus per-run counters. The
    /// controller's serialized instances act as templates, and each run works on a Clone.
    /// </summary>
    [Serializable]
    public class HeaderRewardStorage
    {
        [SerializeField]
        [UsedImplicitly]
        public Transform EndFlyAnchor;

        /// <summary>
        /// Upper limit on flying objects for one reward; Initialze caps it by the reward amount.
        /// </summary>
        [SerializeField]
        [UsedImplicitly]
        public int VisualElementsCount;

        /// <summary>
        /// Number of objects actually flown in this run, computed by Initialze rather than edited.
        /// </summary>
        [SerializeField]
        [UsedImplicitly]
        [HideInInspector]
        public int ElementsCount;

        /// <summary>
        /// Decides which profile value FlyEnd credits; it comes from the template, not from the
        /// type passed to Run.
        /// </summary>
        [SerializeField]
        [UsedImplicitly]
        public RewardTypeId Type;

        /// <summary>
        /// Set only for FakeLive runs so lives fly without being added to energy; Clone does not
        /// copy it.
        /// </summary>
        public bool IsFake { get; set; }
        public int ServerRewardsCount { get; private set; }
        /// <summary>
        /// ElementsCount divided by ServerRewardsCount. Because ElementsCount is capped at the
        /// server count, it is 1 when each object stands for one unit and below 1 when objects
        /// carry several units.
        /// </summary>
        public float NextIncrementValue { get; private set; }

        [NonSerialized]
        public Action animationEndAction;

        public readonly List<FlyingUiObject> CreatedObjects = new List<FlyingUiObject>();

        public int VisualElementsDestroyed { get; set; }
        /// <summary>
        /// Running sum of the fractional units not yet credited; FlyEnd pays out an extra unit once
        /// it reaches 0.95.
        /// </summary>
        public float IncrementedDifferent { get; set; }

        /// <summary>
        /// Countdown of objects still flying to the semi point; FlyToSemiPointEnd starts the final
        /// leg when it reaches zero.
        /// </summary>
        [NonSerialized]
        public int objectSemiFlyed;

        /// <summary>
        /// Countdown of objects still to land; FlyEnd invokes animationEndAction once it drops to
        /// zero.
        /// </summary>
        [NonSerialized]
        public int objectEndFlyed;

        /// <summary>
        /// The latest coroutine of this run, replaced when the final leg starts, so Clear stops the
        /// current one.
        /// </summary>
        [NonSerialized]
        public Coroutine coroutine;

        /// <summary>
        /// Resets the counters and caps the object count at the reward amount. Visual 10 with
        /// reward 25 gives 10 objects and NextIncrementValue 0.4; visual 10 with reward 4 gives 4
        /// objects and 1.0.
        /// </summary>
        public void Initialze(int serverRewardsCount)
        {
            VisualElementsDestroyed = 0;
            IncrementedDifferent = 0;
            ServerRewardsCount = serverRewardsCount;
            ElementsCount = VisualElementsCount > serverRewardsCount ? serverRewardsCount : VisualElementsCount;
            NextIncrementValue = (float)ElementsCount / ServerRewardsCount;
        }

        /// <summary>
        /// Copies settings and counters into a new instance with its own empty CreatedObjects list,
        /// so parallel runs of the same type share no per-run state.
        /// </summary>
        public HeaderRewardStorage Clone()
        {
            return new HeaderRewardStorage
            {
                EndFlyAnchor = EndFlyAnchor,
                VisualElementsCount = VisualElementsCount,
                ElementsCount = ElementsCount,
                Type = Type,
                animationEndAction = animationEndAction,
                objectSemiFlyed = objectSemiFlyed,
                objectEndFlyed = objectEndFlyed,
                coroutine = coroutine,
                ServerRewardsCount = ServerRewardsCount,
                NextIncrementValue = NextIncrementValue,
                VisualElementsDestroyed = VisualElementsDestroyed,
                IncrementedDifferent = IncrementedDifferent
            };
        }
    }

    public class HeaderRewardsAnimationsController : MonoBehaviour
    {
        [SerializeField]
        private HeaderRewardStorage gems;

        [SerializeField]
        private HeaderRewardStorage gold;

        [SerializeField]
        private HeaderRewardStorage lives;

        [SerializeField]
        private HeaderRewardStorage tickets;

        [SerializeField]
        private List<Transform> semiPointsAnchors;

        private List<HeaderRewardStorage> activeRewards = new List<HeaderRewardStorage>();

        /// <summary>
        /// Order matters: Initialze fixes ElementsCount before the countdowns are set from it and
        /// before Create makes that many objects. The fly coroutine runs on CoroutinesController,
        /// not on this component.
        /// </summary>
        public void Run(Transform startAnchor, RewardTypeId rewardTypeId, int rewardCount, float startDelay, bool useSemiPoints = false, Action animationEnd = null)
        {
            Transform newAnchor = null;
            string rewardPoolName = null;
            var storageClone = GetRewardStorageClone(rewardTypeId, useSemiPoints, out rewardPoolName, out newAnchor);
            storageClone.Initialze(rewardCount);
            storageClone.animationEndAction = animationEnd;
            storageClone.objectSemiFlyed = storageClone.ElementsCount;
            storageClone.objectEndFlyed = storageClone.ElementsCount;

            Create(storageClone, rewardPoolName, startAnchor, newAnchor);
            storageClone.coroutine = CoroutinesController.StartNewCoroutine(Fly(storageClone.CreatedObjects, startDelay));
            activeRewards.Add(storageClone);
        }

        /// <summary>
        /// Picks the template, pool name and optional semi anchor. semiPointsAnchors index 0 serves
        /// gold, 1 serves lives, tickets and the default case, and 2 serves gems, matching
        /// HeaderPanel's GetSemiPoint calls. Unknown types log an error and fall back to the ticket
        /// pool with the gold template.
        /// </summary>
        private HeaderRewardStorage GetRewardStorageClone(RewardTypeId rewardTypeId, bool useSemiPoints, out string rewardPoolName, out Transform anchorPosition)
        {
            switch (rewardTypeId)
            {
                case RewardTypeId.Gold:
                    rewardPoolName = "FlyingUiCoin";
                    anchorPosition = useSemiPoints ? semiPointsAnchors[0] : null;
                    return gold.Clone();
                case RewardTypeId.Gem:
                    rewardPoolName = "FlyingUiGems";
                    anchorPosition = useSemiPoints ? semiPointsAnchors[2] : null;
                    return gems.Clone();
                // FakeLive reuses the lives template but flags the clone, so FlyEnd adds no
                // energy.
                case RewardTypeId.FakeLive:
                    rewardPoolName = "FlyingUiLives";
                    anchorPosition = useSemiPoints ? semiPointsAnchors[1] : null;
                    var liveStorage = lives.Clone();
                    liveStorage.IsFake = true;
                    return liveStorage;
                case RewardTypeId.Live:
                    rewardPoolName = "FlyingUiLives";
                    anchorPosition = useSemiPoints ? semiPointsAnchors[1] : null;
                    return lives.Clone();
                case RewardTypeId.Ticket:
                    rewardPoolName = "FlyingUiTickets";
                    anchorPosition = useSemiPoints ? semiPointsAnchors[1] : null;
                    return tickets.Clone();
                default:
                    Debug.LogError("Don't find: " + rewardTypeId);
                    rewardPoolName = "FlyingUiTickets";
                    anchorPosition = useSemiPoints ? semiPointsAnchors[1] : null;
                    return gold.Clone();
            }
        }

        /// <summary>
        /// Applies the same type-to-pool mapping as GetRewardStorageClone, returning an empty
        /// string for unknown types.
        /// </summary>
        private string GetRewardPoolName(RewardTypeId rewardTypeId)
        {
            switch (rewardTypeId)
            {
                case RewardTypeId.Gold:
                    return "FlyingUiCoin";
                case RewardTypeId.Gem:
                    return "FlyingUiGems";
                case RewardTypeId.Live:
                case RewardTypeId.FakeLive:
                    return "FlyingUiLives";
                case RewardTypeId.Ticket:
                    return "FlyingUiTickets";
                default:
                    Debug.LogError("Don't find: " + rewardTypeId);
                    return string.Empty;
            }
        }

        public Transform GetSemiPoint(int index)
        {
            return semiPointsAnchors[index];
        }

        /// <summary>
        /// Objects start inactive, and Fly activates them one at a time. Each object receives the
        /// storage so that its callbacks report back to the right run.
        /// </summary>
        private void Create(HeaderRewardStorage headerRewardStorage, string poolName, Transform startAnchor, Transform semiAnchor)
        {
            for (var i = 0; i < headerRewardStorage.ElementsCount; i++)
            {
                var parent = Game.Windows.UpperEffectContainer;
                var flyingObject = Game.UIPool.GetElement<FlyingUiObject>(poolName, parent, false, true);
                flyingObject.Initialize(startAnchor,
                                        semiAnchor,
                                        headerRewardStorage,
                                        FlyToSemiPointEnd,
                                        FlyEnd);

                flyingObject.GameObject.SetActive(false);
                headerRewardStorage.CreatedObjects.Add(flyingObject);
            }
        }

        /// <summary>
        /// Works out how many reward units this landing adds, credits them to the profile, returns
        /// the object to the pool and counts down toward the end action. Integer splitting plus a
        /// carried fraction makes the units credited over all landings add up to the reward amount.
        /// </summary>
        private void FlyEnd(IPoolableElement obj, HeaderRewardStorage rewardStorage)
        {
            var value = 0;

            rewardStorage.VisualElementsDestroyed++;

            // A ratio of 1 means there are as many objects as reward units, so each landing adds
            // exactly one.
            if (rewardStorage.NextIncrementValue >= 1)
            {
                if ((rewardStorage.VisualElementsDestroyed) % (int) rewardStorage.NextIncrementValue == 0)
                {
                    value = 1;
                }
            }
            else
            {
                // Reward 25 over 10 objects gives 2.5 per object: whole part 2, with 0.5 carried,
                // so landings alternate 2 and 3 and sum to 25. Reward 7 over 3 gives 2, 2, then 3
                // once the carry reaches about 1. The 0.95 threshold lets a float sum of thirds
                // that lands just under 1 still pay out.
                var tryIncrement = 1f / rewardStorage.ElementsCount;
                var correntIncrement = rewardStorage.ServerRewardsCount * tryIncrement;
                var wholePart = Mathf.Floor(correntIncrement);
                var difference = correntIncrement - wholePart;

                if (difference > 0)
                {
                    rewardStorage.IncrementedDifferent += difference;
                }

                if (rewardStorage.IncrementedDifferent >= 0.95f)
                {
                    wholePart++;
                    rewardStorage.IncrementedDifferent--;
                }

                value = (int) wholePart;
            }

            // Credits by the template's Type; FakeLive runs use the lives template and are skipped
            // through IsFake.
            switch (rewardStorage.Type)
            {
                case RewardTypeId.Gem:
                    Game.Profile.Gems.Value += (uint) value;
                    break;
                case RewardTypeId.Gold:
                    Game.Profile.Gold.Value += (uint) value;
                    break;
                case RewardTypeId.Live:
                    if (!rewardStorage.IsFake)
                    {
                        Game.Profile.Energy.Count += value;
                    }
                    break;
                case RewardTypeId.Ticket:
                    Game.Profile.Tickets.Value += (uint) value;
                    break;
            }

            // Each object is released here as it lands, which is why Clear only releases objects
            // that are not free.
            Game.UIPool.ReleaseElement(obj);

            rewardStorage.objectEndFlyed--;

            if (rewardStorage.objectEndFlyed <= 0)
            {
                rewardStorage.animationEndAction?.Invoke();
            }
        }

        /// <summary>
        /// Waits until every object of the run has reached the semi point, then flies them all on
        /// to the header.
        /// </summary>
        private void FlyToSemiPointEnd(IPoolableElement poolableElement, HeaderRewardStorage rewardStorage)
        {
            rewardStorage.objectSemiFlyed--;

            if (rewardStorage.objectSemiFlyed != 0)
            {
                return;
            }

            rewardStorage.coroutine = CoroutinesController.StartNewCoroutine(FlyToEnd(rewardStorage.CreatedObjects));
        }

        /// <summary>
        /// Staggers launches by a random 0.05 to 0.1 s, so the objects leave as a stream rather
        /// than all at once.
        /// </summary>
        private IEnumerator Fly(List<FlyingUiObject> objects, float startDelay)
        {
            if (startDelay > 0)
            {
                yield return new WaitForSeconds(startDelay);
            }

            var delay = 0f;

            for (int i = 0; i < objects.Count; i++)
            {
                objects[i].GameObject.SetActive(true);
                objects[i].FlyToSemiPoint();
                delay = UnityEngine.Random.Range(0.05f, 0.1f);
                yield return new WaitForSeconds(delay);
            }
        }

        private IEnumerator FlyToEnd(List<FlyingUiObject> objects)
        {
            var delay = 0f;

            for (int i = 0; i < objects.Count; i++)
            {
                objects[i].GameObject.SetActive(true);
                objects[i].FlyToEndPoint();
                delay = UnityEngine.Random.Range(0.05f, 0.1f);
                yield return new WaitForSeconds(delay);
            }
        }

        /// <summary>
        /// Tears down every run started by Run, including finished ones, since activeRewards is
        /// only emptied here.
        /// </summary>
        public void Release()
        {
            foreach (var uiAnim in activeRewards)
            {
                Clear(uiAnim);
            }

            activeRewards.Clear();
        }

        private void Clear(HeaderRewardStorage storage)
        {
            for (var i = 0; i < storage.CreatedObjects.Count; i++)
            {
                // End is called on every object, while release is limited to objects still out of
                // the pool.
                storage.CreatedObjects[i].End();

                if (!storage.CreatedObjects[i].IsFree)
                {
                    Game.UIPool.ReleaseElement(storage.CreatedObjects[i]);
                }
            }

            // Stopped through CoroutinesController because that is where Run and FlyToSemiPointEnd
            // started it.
            if (storage.coroutine != null)
            {
                CoroutinesController.Instance.StopCoroutine(storage.coroutine);
                storage.coroutine = null;
            }

            storage.CreatedObjects.Clear();
            // Dropping the callback means nothing the caller passed to Run is invoked for this run
            // afterward.
            storage.animationEndAction = null;
        }
    }
}
