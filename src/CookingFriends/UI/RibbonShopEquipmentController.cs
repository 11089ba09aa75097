/*
 * Equipment ribbon that mirrors the selected tile: its icon, its localized tooltip title and its
 * count label. It stores the tile's OnBuyAction as the buy action. The tile's state then sets
 * which parts show. Only the Buy state allows buying and copies the tile's prices. Lock and
 * LockNext show the tile's footer text and differ in whether the count shows and the icon is
 * dimmed. Max hides the buy button and shows the status text.
 */
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class RibbonShopEquipmentController : RibbonShopController
    {
        public override void SetItem<TItemData, TParent>(BaseShopItem<TItemData, TParent> shopItem)
        {
            // Buying is disabled first, so only the Buy case below can turn it back on.
            CanBuy = false;
            // Unselects the previous tile only when a different tile is chosen, so selecting the
            // same tile again does not unselect it.
            if (LastItem != null && LastItem != shopItem) LastItem.UnSelect();

            LastItem = shopItem;

            IconImage.sprite = shopItem.ItemIcon.sprite;
            TitleText.text = SingletonMonoBehaviour<LocalizationManager>.Instance
                .GetString(shopItem.LocalizationKey + "Tooltip");

            // Clears any dimming left by an earlier Lock selection; only the Lock case sets it
            // back to 1.
            IconImage.material.SetFloat("_EffectAmount", 0);

            ItemsCountText.color = shopItem.CountItems.color;
            ItemsCountText.text = shopItem.CountItems.text;

            // Stored for every state, but OnBuyItem runs it only when CanBuy is true.
            BuyItemAction = shopItem.OnBuyAction;

            switch (shopItem.CurrentShopItemState)
            {
                case ShopItemState.Buy:
                    CanBuy = true;
                    ActivePriceStorages(true);
                    BuyButton.SetActive(true);
                    GrayscaleAnimator.Grayscale = 0;
                    Slicer.gameObject.SetActive(false);
                    StatusText.gameObject.SetActive(false);
                    FooterText.gameObject.SetActive(false);
                    ItemsCountText.gameObject.SetActive(true);
                    CreatePreceStorages(shopItem.PriceStorages);
                    break;
                case ShopItemState.Lock:
                    ActivePriceStorages(false);
                    BuyButton.SetActive(true);
                    GrayscaleAnimator.Grayscale = 1;
                    Slicer.gameObject.SetActive(false);
                    StatusText.gameObject.SetActive(false);
                    ItemsCountText.gameObject.SetActive(false);
                    IconImage.material.SetFloat("_EffectAmount", 1);
                    FooterText.gameObject.SetActive(true);
                    FooterText.text = shopItem.FooterText.text;
                    break;
                case ShopItemState.LockNext:
                    ActivePriceStorages(false);
                    BuyButton.SetActive(true);
                    GrayscaleAnimator.Grayscale = 1;
                    Slicer.gameObject.SetActive(false);
                    ItemsCountText.gameObject.SetActive(true);
                    StatusText.gameObject.SetActive(false);
                    FooterText.gameObject.SetActive(true);
                    FooterText.text = shopItem.FooterText.text;
                    break;
                case ShopItemState.Max:
                    // The buy button is hidden only in this state; the locked states keep it
                    // visible, but CanBuy stays false.
                    ActivePriceStorages(false);
                    BuyButton.SetActive(false);
                    Slicer.gameObject.SetActive(false);
                    ItemsCountText.gameObject.SetActive(true);
                    FooterText.gameObject.SetActive(false);
                    StatusText.gameObject.SetActive(true);
                    break;
                default:
                    Debug.LogError("Don't find ShopItemState: " + shopItem.CurrentShopItemState);
                    break;
            }
        }
    }
}
