/*
 * Exposes the image and text widgets of one price display in the shop.
 */
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class ShopPriceStorage : MonoBehaviour
    {
        [SerializeField]
        public Image PriceImage;

        [SerializeField]
        public Text PriceText;
    }
}
