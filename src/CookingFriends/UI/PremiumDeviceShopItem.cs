/*
 * Device tile variant that calls each base display-state method and then hides the CountItems
 * label, so these tiles show no owned-of-total count in any state.
 */
using ZalvoNix;

namespace CookingFriends.UI
{
    public class PremiumDeviceShopItem : DeviceShopItem
    {
        protected override void ShowLockLevel(int unlockLevel)
        {
            base.ShowLockLevel(unlockLevel);
            // Runs after the base call so the base cannot turn the count back on.
            CountItems.gameObject.SetActive(false);
        }

        protected override void ShowMaximumItemsText()
        {
            base.ShowMaximumItemsText();
            CountItems.gameObject.SetActive(false);
        }

        protected override void ShowNextLockLevel(int unlockLevel)
        {
            base.ShowNextLockLevel(unlockLevel);
            CountItems.gameObject.SetActive(false);
        }

        protected override void ShowPriceLabel(Price price)
        {
            base.ShowPriceLabel(price);
            CountItems.gameObject.SetActive(false);
        }
    }
}
