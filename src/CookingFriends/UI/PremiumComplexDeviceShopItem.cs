/*
 * Complex-device tile variant that runs each base display-state method and then hides the
 * CountItems label, so these tiles never show an owned-of-total count.
 */
using ZalvoNix;

namespace CookingFriends.UI
{
    public class PremiumComplexDeviceShopItem : ComplexDeviceShopItem
    {
        protected override void ShowLockLevel(int unlockLevel)
        {
            base.ShowLockLevel(unlockLevel);
            // Hiding comes after the base call, so it wins over any count label the base method
            // turned on.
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
