using System.Collections.Generic;
using ZalvoNix;

namespace CookingFriends.UI
{
    /// <summary>
    /// Shop tab with the chest lots of the shop config; never locked. Cards are rebuilt on each
    /// open and released on close.
    /// </summary>
    public class ShopAllTab : UiBaseTab
    {
        private readonly List<IUiItem> shopItems = new List<IUiItem>();

        protected override bool IsLockedTab()
        {
            return false;
        }

        public override void Open(bool isSilent)
        {
            base.Open(isSilent);
            UpdateTab();
        }

        public override void Close(bool isSilent)
        {
            base.Close(isSilent);
            ClearShopItems();
        }

        public override void UpdateTab()
        {
            ClearShopItems();
            foreach (var lot in Game.Configs.Get<ShopConfigEntity>().Chests)
            {
                var item = UiItemsFactory.CreateItem<ChestShopItem, LotType, ShopAllTab>(Container, lot, this, "ChestShopItem");
                shopItems.Add(item);
            }
        }

        private void ClearShopItems()
        {
            foreach (var item in shopItems)
            {
                Game.UIPool.ReleaseElement(item);
            }

            shopItems.Clear();
        }
    }
}
