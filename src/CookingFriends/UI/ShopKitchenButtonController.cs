/*
 * Drives one kitchen button in the shop. Initialize refreshes the new-equipment badge and sets the
 * localized name. A locked kitchen gets the locked look: grey with a lock icon, or in colour with
 * an unlock icon once its recipe collection is complete. An unlocked kitchen gets the active or
 * inactive sprite. Initialize caches the locked and collection flags that SelectKitchen reads, so
 * it must run first. A locked button then opens the buy popup or shows a tooltip, and an unlocked
 * one switches the equipment tab to this kitchen.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class ShopKitchenButtonController : MonoBehaviour
    {
        /// <summary>
        /// Which kitchen this button stands for; used as the localization key and to match unlock
        /// state, recipe collections and notification counts.
        /// </summary>
        [SerializeField]
        public KitchenTypeID KitchenTypeId;
        
        [SerializeField]
        private GrayscaleAnimator grayscaleAnimator;

        [SerializeField]
        private Sprite activeKitchenSprite;

        [SerializeField]
        private Sprite unActiveKitchenSprite;

        [SerializeField]
        private Text kitchenNameText;
        
        [SerializeField]
        private Color lockedKitchenColor;
        
        [SerializeField]
        private Color unLockedKitchenColor;

        [SerializeField]
        private Image buttonImage;
        
        [SerializeField]
        private GameObject lockImageObject;

        [SerializeField]
        private GameObject unLockImageObject;
        
        [SerializeField]
        private GameObject notificationObject;

        [SerializeField]
        private Text notificationText;

        /// <summary>
        /// Both flags are set by Initialize and read by SelectKitchen; ShowActiveKitchen refreshes
        /// isLocked but not isFullCollectRecipes.
        /// </summary>
        private bool isLocked;
        private bool isFullCollectRecipes;

        public void Initialize()
        {
            RecalculateNotifications();
            
            grayscaleAnimator.Grayscale = 0;
            
            kitchenNameText.color = unLockedKitchenColor;
            // The localization key is the enum member's name.
            kitchenNameText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(KitchenTypeId.ToString());
            
            isLocked = !Game.Profile.KitchenSpace.IsKitchenUnlocked(KitchenTypeId);
            isFullCollectRecipes = IsFullCollectRecipes();

            if (isLocked)
            {
                ShowLockedKitchen(isFullCollectRecipes);
            }
            else
            {
                ShowActiveKitchen(Game.Profile.KitchenSpace.ActiveKitchenId);
            }
        }

        public void RecalculateNotifications()
        {
            var newItem = Game.Profile.Local.Notifications.GetNewShopEqupmentItems(KitchenTypeId);
            
            // The badge shows the count and is hidden when it is zero or less.
            notificationText.text = newItem.ToString();
            notificationObject.SetActive(newItem > 0);
        }

        public void ClearNotifications()
        {
        }

        [UsedImplicitly]
        public void SelectKitchen()
        {
            if (isLocked)
            {
                // A locked kitchen can only be bought once its recipe collection is complete;
                // otherwise the player gets a hint tooltip anchored on this button.
                if (isFullCollectRecipes)
                {
                    Game.Windows.ShowPopUp<BuyKitchenWindow>();
                } else
                {
                    var tooltip = SingletonMonoBehaviour<TooltipManager>.Instance.Show<TextTooltip>((RectTransform)transform);
                    tooltip.Set("Collect all Hot Dog\n recipes to unlock", TextTooltip.SizeType.Small);
                }
            }
            else
            {
                // For an unlocked kitchen the equipment tab of the open shop window switches to
                // this kitchen.
                var shopWindow = Game.Windows.GetWindow<ShopWindow>();
                shopWindow.Tabs.Get<ShopEquipmentTab>().SetActiveKitchen(KitchenTypeId);
            }
        }

        /// <summary>
        /// Uses the first collection whose type matches this kitchen and returns true when the
        /// profile has collected at least as many of its recipes as it lists, e.g. 6 of 6; with no
        /// matching collection the result is false.
        /// </summary>
        private bool IsFullCollectRecipes()
        {
            var collectionRecipeConfigEntity = Game.Configs.Get<CollectionRecipeConfigEntity>();
            var collections = collectionRecipeConfigEntity.Config.Collections;

            foreach (var collection in collections)
            {
                if (collection.CollectionTypeID != KitchenTypeId) 
                    continue;

                var recipeTypes = collection.Recipes.ToList();
                List<Recipe> collectedRecipes = Game.Profile.Recipes.GetCollectedRecipes(recipeTypes);
                return collectedRecipes.Count >= recipeTypes.Count;
            }

            return false;
        }

        public void ShowActiveKitchen(KitchenTypeID activeKitchen)
        {
            switch (activeKitchen)
            {
                // The guard matches only this button's kitchen, which gets the active sprite and
                // leaves the lock icons as they were.
                case var value when value == KitchenTypeId:
                    buttonImage.sprite = activeKitchenSprite;
                    break;
                default:
                {
                    buttonImage.sprite = unActiveKitchenSprite;

                    // The lock icons are optional; without both, only the sprite changes.
                    if (unLockImageObject == null || lockImageObject == null)
                        return;
            
                    // The unlock state is re-read here because it may have changed since
                    // Initialize, while the collection flag still comes from Initialize.
                    isLocked = !Game.Profile.KitchenSpace.IsKitchenUnlocked(KitchenTypeId);

                    // Locked and incomplete shows the lock icon, locked and complete shows the
                    // unlock icon, and unlocked shows neither.
                    if (!isFullCollectRecipes && isLocked)
                    {
                        unLockImageObject.SetActive(false);
                        lockImageObject.SetActive(true);
                    }
                    else if(isFullCollectRecipes && isLocked)
                    {
                        unLockImageObject.SetActive(true);
                        lockImageObject.SetActive(false);
                    }
                    else
                    {
                        unLockImageObject.SetActive(false);
                        lockImageObject.SetActive(false);
                    }
                
                    break;
                }
            }
        }

        private void ShowLockedKitchen(bool collectRecipes)
        {
            // A locked kitchen whose recipes are all collected looks like an unlocked one (no
            // grey, unlocked colour, unlock icon); otherwise it is grey with the lock icon.
            grayscaleAnimator.Grayscale = collectRecipes ? 0 : 1;
            buttonImage.sprite = unActiveKitchenSprite;
            kitchenNameText.color = collectRecipes ? unLockedKitchenColor : lockedKitchenColor;
            unLockImageObject.SetActive(collectRecipes);
            lockImageObject.SetActive(!collectRecipes);
        }
    }
}
