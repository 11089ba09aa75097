/*
 * Fills one ribbon row for an improvement type. The row has a localized description, an icon and
 * two progress bars: the player's current bonus, and that bonus plus what the next interior would
 * add. Both bars are fractions of the total bonus that all interiors in the shop config grant
 * together. The grayscale animator dims the row unless showNextReward is set.
 */
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class RibbonImprovementItem : MonoBehaviour
    {
        #region serialize fields

        [SerializeField] private Image improvementImage;
        [SerializeField] private ScaleProgress currentItemsProgress;
        [SerializeField] private ScaleProgress futureItemsProgress;
        [SerializeField] private Text currentItemsCountText;
        [SerializeField] private Text futureItemsCountText;
        [SerializeField] private Text descriptionText;

        [SerializeField] private GrayscaleAnimator grayscaleAnimator;

        #endregion

        #region api

        public void Initialize(ImprovementConfig improvementConfig, bool showNextReward,
            InteriorTypeID interiorTypeId, bool showFuture)
        {
            // A grayscale of 0 keeps full color and 1 dims the row.
            grayscaleAnimator.Grayscale = showNextReward ? 0 : 1;
            descriptionText.text = SingletonMonoBehaviour<LocalizationManager>.Instance
                .GetString(improvementConfig.ImprovementTypeID.ToString());

            futureItemsCountText.gameObject.SetActive(showFuture);

            improvementImage.sprite = Game.Configs.ShopConfig.GetSprite(improvementConfig.ImprovementTypeID);
            improvementImage.SetNativeSize();

            var currentImprovement = Game.Profile.GetImprovementValue(improvementConfig.ImprovementTypeID);
            var totalImprovement = GetTotalImprovement(improvementConfig.ImprovementTypeID);
            var nextImprovement = GetNextImprovementCount(improvementConfig.ImprovementTypeID, interiorTypeId);

            // For example, a current bonus of 10, a total of 40 and a next bonus of 5 give bars of
            // 0.25 and 0.375.
            currentItemsProgress.Value = currentImprovement / (float)totalImprovement;
            futureItemsProgress.Value = showFuture
                ? (currentImprovement + nextImprovement) / (float)totalImprovement
                : 0;
            currentItemsCountText.text = currentImprovement.ToString();
            // The text is set even when hidden, since its visibility comes only from showFuture.
            futureItemsCountText.text = "+ " + nextImprovement;
        }

        #endregion

        #region private methos

        /// <summary>
        /// Sums the values of the next interior's rewards that match the improvement type. It
        /// returns 0 when there is no next interior or no reward of that type. Values are cast to
        /// int, so fractional parts are dropped.
        /// </summary>
        private int GetNextImprovementCount(ImprovementTypeID improvementTypeId, InteriorTypeID interiorTypeId)
        {
            var bonusCount = 0;

            var shopConfig = Game.Configs.Get<ShopContentConfigEntity>();
            var nextInteriorConfig = shopConfig.GetNextInteriorConfig(interiorTypeId);
            if (nextInteriorConfig == null)
            {
                Debug.LogError("Don't find config");
                return bonusCount;
            }

            foreach (var improvementsReward in nextInteriorConfig.Reward.Improvements)
            {
                var improvConfig =
                    Game.Configs.Get<ImprovementsConfigEntity>().FindImprovement(improvementsReward.ImprovementID);
                if (improvConfig == null) continue;
                if (improvConfig.ImprovementTypeID == improvementTypeId) bonusCount += (int)improvConfig.Value;
            }

            return bonusCount;
        }

        /// <summary>
        /// Sums every matching reward across all interiors in the shop config, giving the largest
        /// bonus that can be gained for the type.
        /// </summary>
        private int GetTotalImprovement(ImprovementTypeID improvementTypeId)
        {
            var bonusCount = 0;

            var shopConfig = Game.Configs.Get<ShopContentConfigEntity>();
            foreach (var interior in shopConfig.Config.Interiors)
            foreach (var improvementsReward in interior.Reward.Improvements)
            {
                var improvConfig =
                    Game.Configs.Get<ImprovementsConfigEntity>().FindImprovement(improvementsReward.ImprovementID);
                if (improvConfig == null) continue;
                if (improvementTypeId == improvConfig.ImprovementTypeID) bonusCount += (int)improvConfig.Value;
            }

            return bonusCount;
        }

        #endregion
    }
}
