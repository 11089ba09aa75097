/*
 * Shows a selected interior shop item in a shared shop panel. SetItem accepts only interior items.
 * It fills one ribbon row per reward improvement that the improvements config knows, then copies
 * the icon, count text and buy action from the item. It then switches the buttons, texts and
 * grayscale to match the item's state. OnBuyItem runs the stored buy action only when the latest
 * SetItem left CanBuy true, and only the Buy state does that.
 */
using System.Collections.Generic;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class RibbonShopInteriorController : RibbonShopController
    {
        [SerializeField]
        private List<RibbonImprovementItem> ribbonImprovementItems;

        public override void SetItem<TItemData, TParent>(BaseShopItem<TItemData, TParent> shopItem)
        {
            // The `as` cast gives null for any other generic instantiation, so only
            // BaseShopItem<ShopInterior, ShopInteriorTab> gets past the guard.
            var concreteShopItem = shopItem as BaseShopItem<ShopInterior, ShopInteriorTab>;
            if (concreteShopItem == null)
            {
                Debug.LogError("RibbonShopInteriorController support only iteriors items");
                return;
            }
            
            // All rows are hidden first so rows left over from a previously shown item with more
            // rewards disappear; ShowImprovementRewards re-enables just the rows it fills.
            foreach (var ribbonImprovementItem in ribbonImprovementItems)
            {
                ribbonImprovementItem.gameObject.SetActive(false);
            }

            ShowImprovementRewards(concreteShopItem, shopItem.CurrentShopItemState == ShopItemState.Buy);
            
            // Reset before the switch so every state except Buy, including an unknown one, leaves
            // OnBuyItem doing nothing.
            CanBuy = false; 
            
            // The previous item is unselected only when a different item is shown; showing the
            // same item again keeps its selection.
            if(LastItem != null && LastItem != shopItem)
                LastItem.UnSelect();
            
            LastItem = shopItem;

            IconImage.sprite = shopItem.ItemIcon.sprite;
           
            // The icon effect is cleared here and only the Lock case sets it back to 1.
            IconImage.material.SetFloat("_EffectAmount", 0f);

            ItemsCountText.color = shopItem.CountItems.color;
            ItemsCountText.text = shopItem.CountItems.text;

            BuyItemAction = shopItem.OnBuyAction;

            switch (shopItem.CurrentShopItemState)
            {
                case ShopItemState.Buy:

                    CanBuy = true;

                    ActivePriceStorages(true);
                    BuyButton.SetActive(true);
                   
                    GrayscaleAnimator.Grayscale = 0;
                    StatusText.gameObject.SetActive(false);
                    FooterText.gameObject.SetActive(false);
                    ItemsCountText.gameObject.SetActive(true);

                    CreatePreceStorages(shopItem.PriceStorages);

                    break;

                case ShopItemState.Lock:
                    ActivePriceStorages(false);
                    BuyButton.SetActive(true);

                    GrayscaleAnimator.Grayscale = 1;

                    StatusText.gameObject.SetActive(false);
                    ItemsCountText.gameObject.SetActive(false);

                    IconImage.material.SetFloat("_EffectAmount", 1f);

                    FooterText.gameObject.SetActive(true);

                    FooterText.text = shopItem.FooterText.text;

                    break;

                case ShopItemState.LockNext:
                    ActivePriceStorages(false);

                    BuyButton.SetActive(true);
     
                    GrayscaleAnimator.Grayscale = 1;

                    ItemsCountText.gameObject.SetActive(true);
                    StatusText.gameObject.SetActive(false);

                    FooterText.gameObject.SetActive(true);

                    FooterText.text = shopItem.FooterText.text;

                    break;

                case ShopItemState.Max:
                    ActivePriceStorages(false);
                    BuyButton.SetActive(false);

                    FooterText.gameObject.SetActive(false);
                    ItemsCountText.gameObject.SetActive(true);
                    StatusText.gameObject.SetActive(true);
                    

                    break;

                default:
                    Debug.LogError("Don't find ShopItemState: " + shopItem.CurrentShopItemState);
                    break;
            }
        }
        
        private void ShowImprovementRewards(BaseShopItem<ShopInterior, ShopInteriorTab> item, 
            bool showNextReward)
        {
            // The row index advances only for improvements found in config, so rows fill without
            // gaps: rewards A, B (unknown), C fill rows 0 and 1. The serialized row list needs at
            // least as many entries as found improvements, or the indexer throws.
            int ribbonItemIndex = 0;
            
            foreach (Improvement improvement in item.Data.Reward.Improvements)
            {
                var interiorImprovement = Game.Configs.Get<ImprovementsConfigEntity>().FindImprovement(improvement.ImprovementID);
                if (interiorImprovement == null)
                    continue;

                var ribbonImprovementItem = ribbonImprovementItems[ribbonItemIndex];

                ribbonImprovementItem.gameObject.SetActive(true);
                // The last argument is true while the item's current element count differs from
                // its total, e.g. 2 of 5.
                ribbonImprovementItem.Initialize(interiorImprovement,
                    showNextReward, item.Data.InteriorTypeID,
                !(item.CurrentItemElementCount == item.TotalItemElementCount));

                ribbonItemIndex++;
            }
        }

        /// <summary>
        /// Buy button handler; BuyItemAction may be null, in which case nothing happens.
        /// </summary>
        public override void OnBuyItem()
        {
            if(!CanBuy)
                return;

            BuyItemAction?.Invoke();
        }
    }
}
