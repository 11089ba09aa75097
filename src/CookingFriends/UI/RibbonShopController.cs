/*
 * Base controller for the ribbon that shows details of the selected shop tile. It holds the UI
 * references, the last selected item, a buy flag and the buy action. SetItem does nothing here;
 * subclasses fill the ribbon and set CanBuy and BuyItemAction. OnBuyItem runs the action directly,
 * or first asks the player to switch kitchens when the item belongs to another kitchen.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class RibbonShopController : MonoBehaviour
    {
        #region public fields

        [SerializeField] public ShopPriceStorage PriceStorage;
        [SerializeField] public List<ShopPriceStorage> PriceStorages;
        [SerializeField] public Transform PriceContainer;
        [SerializeField] public GameObject BuyButton;
        [SerializeField] public Image BuyButtonImage;

        [SerializeField] protected Text FooterText;
        [SerializeField] protected GrayscaleAnimator GrayscaleAnimator;
        [SerializeField] protected Image IconImage;
        [SerializeField] protected Text TitleText;
        [SerializeField] protected Text StatusText;
        [SerializeField] protected Text ItemsCountText;
        [SerializeField] protected SlicerButtonAnimation Slicer;

        public Action BuyItemAction;
        #endregion

        #region protected fields

        /// <summary>
        /// Holds the previous selection so subclasses can unselect it when another tile is chosen.
        /// </summary>
        protected IUiItem LastItem;
        protected bool CanBuy;

        #endregion

        #region public methods

        public virtual void SetItem<TItemData, TParent>(BaseShopItem<TItemData, TParent> shopItem)
        {
        }

        #endregion

        #region protected methods

        protected void ActivePriceStorages(bool status)
        {
            foreach (var storage in PriceStorages) storage.gameObject.SetActive(status);
        }

        /// <summary>
        /// Destroys the previous price copies, then clones the PriceStorage prefab once per item
        /// price, copying its sprite and text under PriceContainer. The list always ends up holding
        /// only the new copies.
        /// </summary>
        protected void CreatePreceStorages(List<ShopPriceStorage> itemPrices)
        {
            if (PriceStorages != null)
                foreach (var storage in PriceStorages)
                    Destroy(storage.gameObject);

            PriceStorages = new List<ShopPriceStorage>();
            foreach (var storage in itemPrices)
            {
                var prefab = Instantiate(PriceStorage);
                var shopPriceStorage = prefab.GetComponent<ShopPriceStorage>();
                shopPriceStorage.transform.SetParent(PriceContainer, false);
                shopPriceStorage.gameObject.SetActive(true);
                shopPriceStorage.PriceImage.sprite = storage.PriceImage.sprite;
                shopPriceStorage.PriceText.text = storage.PriceText.text;
                PriceStorages.Add(shopPriceStorage);
            }
        }

        #endregion

        #region api

        [UsedImplicitly]
        public virtual void OnBuyItem()
        {
            // CanBuy is set by SetItem in subclasses, so the button does nothing until a buyable
            // item is selected.
            if (!CanBuy) return;
            
            var shopWindow = Game.Windows.GetWindow<ShopWindow>();
            // The item's kitchen is read from the equipment tab, even when the selected item came
            // from another tab.
            var itemKitchen = shopWindow.Tabs.Get<ShopEquipmentTab>().CurrentKitchen;

            if (Game.Profile.KitchenSpace.ActiveKitchenId != itemKitchen)
            {
                // The popup gets the buy action, so the purchase runs from there after the kitchen
                // switch rather than right away.
                var switchKitchenWindow = Game.Windows.GetPopUp<SwitchKitchenWindow>();
                switchKitchenWindow.Initialize(itemKitchen, BuyItemAction);
                Game.Windows.ShowPopUp<SwitchKitchenWindow>();
            }
            else BuyItemAction?.Invoke();
        }

        #endregion
    }
}
