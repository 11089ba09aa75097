/*
 * Drives the app footer: a list of typed footer buttons and four notification badges (tasks,
 * collection, shop, social), each with a left and a right count bubble. Init and OnOpen recompute
 * the badges from Game.Configs unlock checks and Game.Profile data. OnOpen also subscribes to
 * chest changes and opens an OpenBookWindow for chests with positive counts, and OnClose
 * unsubscribes, so the two calls must stay paired. The click handlers set the chosen button Active
 * and every other one Disabled, and the Open methods replace the current window through
 * Game.Windows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;
using Google.Protobuf.Collections;
using JetBrains.Annotations;
using MSFriends;

namespace CookingFriends.UI {
	/// <summary>
	/// App footer panel.
	/// </summary>
    public class FooterPanel : BasePanel {
        #region Fields
        /// <summary>
        /// Each entry pairs a FooterButtonType with its button controller; GetButton and both click
        /// handlers walk this list in order.
        /// </summary>
        [SerializeField]
		private List<FooterButton> footerButtons;
        /// <summary>
        /// Only its world position is used, passed to OpenBookWindow.InitWithChests.
        /// </summary>
        [SerializeField]
        private RectTransform newChestsPositionAnchor;
        /// <summary>
        /// Each Notification has a left and a right text; the parent object of each text is the
        /// bubble that gets shown or hidden.
        /// </summary>
        [SerializeField]
		private Notification tasksNotification;
        [SerializeField]
        private Notification collectionNotification;
        [SerializeField]
        private Notification shopNotification;
        [SerializeField]
        private Notification socialNotification;
        #endregion

        /// <summary>
        /// Raised by OpenShop after SetWindow returns; it is null-checked, so having no subscribers
        /// is fine.
        /// </summary>
        public event Action OnOpenShopEvent;
        
        #region BasePanel methods

        public override void Init()
        {
			base.Init();

			// The tasks right bubble is hidden once here, because RecalculateTasks only ever
			// drives the left bubble.
			tasksNotification.RightNotificationText.transform.parent.gameObject.SetActive(false);

            // Only shop and collections are computed at Init; tasks and social are first computed
            // by RecalculateNotifications in OnOpen.
            RecalculateShopItems();
            RecalculateCollections();
        }
		#endregion
		
		#region Custom methods

		/// <summary>
		/// Return footer button.
		/// </summary>
		/// <param name="type">Footer button type.</param>
		public FooterButton GetButton(FooterButtonType type)
		{
			// List.Find returns the first button with a matching type, or null when none matches.
			return footerButtons.Find(i => i.type == type);
		}

        public override void OnOpen()
        {
            base.OnOpen();
            // Current chests are handled before subscribing, so chests that already exist when the
            // panel opens also trigger the popup.
            OnChestsValueChangedEvent(Game.Profile.Chests.Value);
            // This handler is removed in OnClose. Each OnOpen must be matched by an OnClose, or
            // the handler is attached more than once.
            Game.Profile.Chests.ValueChangedEvent += OnChestsValueChangedEvent;

            RecalculateNotifications();
            
            UpdateFooterButtons();
        }
        
        private void OnChestsValueChangedEvent(Chests chestsObject)
        {
	        // Builds a new list holding only entries with Count above zero. For example, counts 0,
	        // 2 and -1 give one Chest with Count 2.
	        var chests = new RepeatedField<Chest>();
	        foreach (var chestEntry in chestsObject.Chests_)
	        {
		        if(chestEntry.Count<=0)
			        continue;
				chests.Add(new Chest() { ChestID = chestEntry.ChestID, Count = chestEntry.Count});
	        }

	        // When no chest has a positive count, no popup is shown.
	        if (chests.Count > 0)
	        {
		        var vector = new Vector3(0.2f, 0.2f, 1f);

		        // The popup is shown first and then fetched by type to receive the chest list, the
		        // anchor position and the fixed vector.
		        Game.Windows.ShowPopUp<OpenBookWindow>();
		        Game.Windows.GetPopUp<OpenBookWindow>()
			        .InitWithChests(chests, newChestsPositionAnchor.position, vector);
	        }
        }

		/// <summary>
		/// Updating the status of footer buttons.
		/// </summary>
		public void UpdateFooterButtons()
		{
			foreach (var buttonStatesController in footerButtons)
			{
				// Each button refreshes itself from its own type.
				buttonStatesController.button.UpdateData(buttonStatesController.type);
			}
		}

        /// <summary>
        /// Recomputes all four badges. It is called from OnOpen and is public so other callers can
        /// refresh the footer.
        /// </summary>
        public void RecalculateNotifications()
        {
            RecalculateTasks();
            RecalculateCollections();
            RecalculateShopItems();
            RecalculateSocial();
        }

        #endregion
        
        #region BasePanel methods

        public override void OnClose()
        {
            Game.Profile.Chests.ValueChangedEvent -= OnChestsValueChangedEvent;
            base.OnClose();
        }

        #endregion

        #region Notifications

        private void RecalculateTasks()
        {
            var unlockItemsTypeConfigEntity = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
            // Both flags are the negation of IsUnlocked, so each is true when the config does not
            // report that feature unlocked. A true flag zeroes its count below, and two true flags
            // hide the whole badge.
            var questsUnlocked = !unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockQuests);
            var achievementsUnlocked = !unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockAchievements);
            var questsCount = 0;

            var slots = Game.Profile.Quests.Slots;
            foreach (var slotEntity in slots)
            {
                // Only the first active quest of each slot is checked, and slots with no active
                // quest are skipped. The count is the number of slots whose first quest
                // IsCompleted.
                var quest = slotEntity.CurrentActiveQuests.Count > 0 ? slotEntity.CurrentActiveQuests[0] : null;
                if (quest == null)
                {
                    continue;
                }
                if (quest.IsCompleted)
                {
                    questsCount++;
                }
            }
            
            var achievementsCount = 0;
            var achievementProgress = Game.Profile.Achievements.Progress;
            var achievementsCategoriesDictionary = new Dictionary<int, int>();
            foreach (var achievementProgressEntry in achievementProgress)
            {
	            // The category is the type ID integer-divided by 10000; for example, ID 20345
	            // falls in category 2.
	            var achievementsCategory = (int) achievementProgressEntry.AchievementTypeID / 10000;
	            // Counts completed achievements whose reward is unclaimed, at most one per
	            // category, because a repeat category is not added again. Three claimable
	            // achievements across two categories add 2.
	            if (achievementProgressEntry.IsCompleted && !achievementProgressEntry.IsRewardReceived)
	            {
		            if (!achievementsCategoriesDictionary.ContainsKey(achievementsCategory))
		            {
			            achievementsCategoriesDictionary.Add(achievementsCategory, (int)achievementProgressEntry.AchievementTypeID);
		            }
	            }

            }

            achievementsCount += achievementsCategoriesDictionary.Count;
            

            // With both flags true, the badge is hidden before any text is written.
            if (achievementsUnlocked && questsUnlocked)
            {
	            tasksNotification.gameObject.SetActive(false);
	            return;
            }

            tasksNotification.gameObject.SetActive(true);
            
            // A true flag zeroes its count. For example, quests 2 and achievements 1 with only
            // achievementsUnlocked true gives a sum of 2.
            questsCount = questsUnlocked ? 0 : questsCount;
            achievementsCount = achievementsUnlocked ? 0 : achievementsCount;
            
            var sum = questsCount + achievementsCount;
            tasksNotification.LeftNotificationText.text = sum.ToString();
            // The text is written even when the sum is 0, but the left bubble is shown only for a
            // non-zero sum.
            tasksNotification.LeftNotificationText.transform.parent.gameObject.SetActive(sum != 0);
        }
        
        public void RecalculateShopItems()
        {
            var rightBubble = shopNotification.RightNotificationText.transform.parent.gameObject;
            var leftBubble = shopNotification.LeftNotificationText.transform.parent.gameObject;
            // This count is written into the right text, yet the right bubble is always set
            // inactive just below.
            var newItemsCount = AvailableItemsCount();
            var shopKitchenNewEquipment = Game.Profile.Local.Notifications.GetNewShopEqupmentItems();
            var newShopInteriorItems = Game.Profile.Local.Notifications.GetNewShopInteriorItems();
            
            shopNotification.RightNotificationText.text = newItemsCount.ToString();
            rightBubble.SetActive(false);

            var unlockItemsTypeConfigEntity = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
            // Same negation pattern: each flag is true when IsUnlocked returns false for equipment
            // or interior, and it zeroes that count.
            var unlocked = !unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockEquipment); 
            var unlocked2 = !unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockInterior);
            
            if (unlocked && unlocked2)
            {
	            shopNotification.gameObject.SetActive(false);
	            return;
            }
            
            shopNotification.gameObject.SetActive(true);
            

            shopKitchenNewEquipment = unlocked ? 0 : shopKitchenNewEquipment;
            newShopInteriorItems = unlocked2 ? 0 : newShopInteriorItems;
            
            // For example, 3 new equipment items and 2 interior items with neither flag set shows
            // 5; with only unlocked2 true it shows 3.
            shopNotification.LeftNotificationText.text = (shopKitchenNewEquipment + newShopInteriorItems).ToString();
            var active = shopKitchenNewEquipment + newShopInteriorItems > 0;
            leftBubble.SetActive(active);
        }
        
        /// <summary>
        /// Adds the shop config's available device count and kitchen form count, both for the
        /// active kitchen.
        /// </summary>
        public int AvailableItemsCount()
        {
	        var newItemsCount = 0;
            
	        var shopContentConfigEntity = Game.Configs.Get<ShopContentConfigEntity>();
	        newItemsCount += shopContentConfigEntity.GetAvailableDeviceCount(
		        Game.Profile.KitchenSpace.ActiveKitchenId);
	        newItemsCount += shopContentConfigEntity.GetAvailableKitchenFormCount(
		        Game.Profile.KitchenSpace.ActiveKitchenId);

	        return newItemsCount;
        }
        
        public void RecalculateCollections()
        {
	        var unlockItemsTypeConfigEntity = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
	        // Here the flag is named for its effect: when IsUnlocked returns false for
	        // collections, the badge is hidden and nothing else is computed.
	        var nondisplayed = !unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockCollections);

	        var rightBubble = collectionNotification.RightNotificationText.transform.parent.gameObject;
	        var leftBubble = collectionNotification.LeftNotificationText.transform.parent.gameObject;
	        
	        if (nondisplayed)
	        {
		        collectionNotification.gameObject.SetActive(false);
		        return;
	        }
	        
	        collectionNotification.gameObject.SetActive(true);
	        
	        // New collection values come from local notifications, and available recipes come from
	        // config for the active kitchen.
	        var newCollectionValuesCount =
		        Game.Profile.Local.Notifications.Recipes.GetValuesCount(null);
	        var newCollectionRecipesCount = Game.Configs.Get<CollectionRecipeConfigEntity>().GetAvailableRecipesCount(Game.Profile.KitchenSpace.ActiveKitchenId);
									  
	        var leftBubbleActive = newCollectionValuesCount > 0;
	        // The left bubble takes priority. With 0 values and 4 recipes the right bubble shows
	        // 4; with 1 value and 4 recipes only the left bubble shows.
	        var rightBubbleActive = newCollectionRecipesCount > 0 && !leftBubbleActive;

	        collectionNotification.LeftNotificationText.text = newCollectionValuesCount.ToString();
	        collectionNotification.RightNotificationText.text = newCollectionRecipesCount.ToString();
	        
	        leftBubble.SetActive(leftBubbleActive);
	        rightBubble.SetActive(rightBubbleActive);
        }
        
        public void RecalculateSocial()
        {
	        var unlockItemsTypeConfigEntity = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
	        // Same gating as collections: when IsUnlocked returns false for social, the badge is
	        // hidden.
	        var nondisplayed = !unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockSocial);

	        var rightBubble = socialNotification.RightNotificationText.transform.parent.gameObject;
	        var leftBubble = socialNotification.LeftNotificationText.transform.parent.gameObject;
	        
	        if (nondisplayed)
	        {
		        socialNotification.gameObject.SetActive(false);
		        return;
	        }
	        
	        socialNotification.gameObject.SetActive(true);
	        
	        // Counts the entries in FriendsManager.Friends whose State equals 1u.
	        var friendsToAddCount = Game.Gizmo.FriendsManager.Friends.Count(i => i.State == 1u);
	        var unknown = 0;
									  
	        // Same priority rule as collections: the right bubble shows only when the left one is
	        // inactive.
	        var leftBubbleActive = friendsToAddCount > 0;
	        var rightBubbleActive = unknown  > 0 && !leftBubbleActive;
	        
	        socialNotification.LeftNotificationText.text = friendsToAddCount.ToString();
	        socialNotification.RightNotificationText.text = unknown.ToString();
	        
	        leftBubble.SetActive(leftBubbleActive);
	        rightBubble.SetActive(rightBubbleActive);
        }
        #endregion
		
		#region Handlers

		/// <summary>
		/// Buttons click handler.
		/// </summary>
		/// <param name="buttonType">Button type.</param>
		public void FooterPanelButtonClick(FooterButtonType buttonType)
		{
			// Every button whose type matches becomes Active and every other button becomes
			// Disabled. If no type matches, all buttons end up Disabled.
			foreach (var footerButton in footerButtons)
			{
				if (footerButton.type == buttonType)
				{
					footerButton.button.SetState(ButtonState.Active);
				}
				else
				{
					footerButton.button.SetState(ButtonState.Disabled);
				}
			}
		}

		/// <summary>
		/// Buttons click handler.
		/// </summary>
		/// <param name="button">Button script.</param>
		public void FooterPanelButtonClick(ButtonStatesController button)
		{
			// Matches by reference to the controller rather than by type; otherwise it works the
			// same as the overload above.
			foreach (var footerButton in footerButtons)
			{
				if (footerButton.button == button)
				{
					footerButton.button.SetState(ButtonState.Active);
				}
				else
				{
					footerButton.button.SetState(ButtonState.Disabled);
				}
			}
		}

		#endregion

		#region Custom methods
		/// <summary>
		/// The generic form forwards to the Type overload, so both give the same answer.
		/// </summary>
		public override bool ShowInsideWindow<T>()
		{
			var windowType = typeof(T);
			return ShowInsideWindow(windowType);
		}
		
		public override bool ShowInsideWindow(Type windowType)
		{
			// Returns true for every window type except the six listed.
			return windowType != typeof(EditKitchenWindow) 
				&& windowType != typeof(LoadingWindow) 
				&& windowType != typeof(StartGame.LevelGoalWindow)
				&& windowType != typeof(FinishGame.FinishGameWindow)
				&& windowType != typeof(LobbyWindow)
				&& windowType != typeof(Arena.ArenaWindow);
		}

		public void OpenShop()
		{
            Game.Windows.SetWindow<ShopWindow>();
            if (OnOpenShopEvent != null)
            {
	            OnOpenShopEvent();
            }
		}
		
		/// <summary>
		/// Like OpenShop, each Open method replaces the current window with the named type through
		/// SetWindow, but raises no event.
		/// </summary>
		public void OpenRestaurant()
		{
			Game.Windows.SetWindow<StoryWindow>();
		}
		
		public void OpenSocial()
		{			
			Game.Windows.SetWindow<SocialWindow>();
		}
		
		public void OpenCollection()
		{
			Game.Windows.SetWindow<CollectionWindow>();
		}
		
		public void OpenTasks()
		{
			Game.Windows.SetWindow<QuestsWindow>();
		}
		#endregion
    }
}
