/*
 * Holds two Text components assigned in the Inspector, left and right, and exposes them through
 * read-only properties.
 */
namespace CookingFriends.UI
{
    using JetBrains.Annotations;
    using UnityEngine;
    using UnityEngine.UI;

    public class Notification : MonoBehaviour
    {
        [SerializeField] [UsedImplicitly] private Text leftNotificationText;

        [SerializeField] [UsedImplicitly] private Text rightNotificationText;

        public Text LeftNotificationText => leftNotificationText;
        public Text RightNotificationText => rightNotificationText;
    }
}
