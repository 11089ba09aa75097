using BelvaTro;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    /// <summary>
    /// One line of a locked recipe's info: a kitchen that has the recipe and the level that opens
    /// it there.
    /// </summary>
    public class LockedItem : MonoBehaviour
    {
        [SerializeField] private Text kitchenText;
        [SerializeField] private Text levelText;

        /// <summary>
        /// level is one-based, as LevelConfigEntity.GetRecipeLevels gives it.
        /// </summary>
        public void Initialize(KitchenTypeID kitchenTypeId, int level)
        {
            kitchenText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(kitchenTypeId.ToString());
            levelText.text = "Unlock on level " + level;
        }
    }
}
