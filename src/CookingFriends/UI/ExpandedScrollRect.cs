/*
 * A ScrollRect that can slide itself from the top down to a chosen item. AutoScrollByPosition
 * jumps to the top and records the item's normalized position. Each LateUpdate then lowers
 * verticalNormalizedPosition at autoScrollPositionSpeed units per second until the target is
 * reached, before the base LateUpdate runs.
 */
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class ExpandedScrollRect : ScrollRect
    {
        #region Properties
        public float VerticalNormalizedPosition
        {
            get
            {
                return verticalNormalizedPosition;
            }
        }
        #endregion

        #region Fields
        //automatic onsceen moving
        private bool isAutoScrolled;
        private float scrollPosition;   //position where screen stops moving

        [SerializeField]
        private float autoScrollPositionSpeed = 2.5f;
        #endregion

        #region Methods
        public void AutoScrollByPosition(ScrolledItem scrolledItem)
        {
            isAutoScrolled = true;
            scrollPosition = scrolledItem.VerticalNormalizedPosition;
            // Auto-scroll always starts from the top (1.0) and moves down toward the stored
            // target.
            verticalNormalizedPosition = 1.0f;
        }

        #region OverridenMethods
        [UsedImplicitly]
        protected override void LateUpdate()
        {
            if (isAutoScrolled)
            {
                float newPosition = verticalNormalizedPosition;
                // At 2.5 per second and 60 frames per second, each step is about 0.042, so going
                // from the top to 0.5 takes 0.2 seconds.
                newPosition -= Time.deltaTime * autoScrollPositionSpeed;
                // Clamps at the target instead of overshooting, and ends the auto-scroll.
                if (newPosition < scrollPosition)
                {
                    newPosition = scrollPosition;
                    isAutoScrolled = false;
                }
                verticalNormalizedPosition = newPosition;
            }
            base.LateUpdate();
        }
        #endregion
        #endregion
    }
}
