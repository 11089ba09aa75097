/*
 * A pooled lock icon tied to a device type, shown and hidden through two fly animation modules.
 * Hide can take a callback, which is attached to the end module's OnScaleEnd along with this
 * class's OnScaleEnd. That handler detaches both once the scale animation ends. OnReturnToPull
 * detaches any pending callback, resets the device type to DeviceNone and ends both animations, so
 * a reused element starts fresh.
 */
using UnityEngine;

namespace CookingFriends.UI
{
    public class UiLockElement : MonoBehaviour, IPoolableElement
    {
        [SerializeField] private ObjectFlyAnimationModule startAnimationModule;
        [SerializeField] private ObjectFlyAnimationModule endAnimationModule;
        
        private System.Action finishAction;

        public string Key { get; set; }

        public int PreLoadSize => 1;

        public GameObject GameObject => gameObject;

        public bool IsFree { get; set; }

        public BelvaTro.DeviceTypeID DeviceTypeId { get; set; }

        public void Initialize(BelvaTro.DeviceTypeID deviceTypeId)
        {
            DeviceTypeId = deviceTypeId;
        }

        public void Show()
        {
            startAnimationModule.Initialize(gameObject, null, null);
            startAnimationModule.Start(false, true, false);
        }

        public void Hide(System.Action finishHideAction = null)
        {
            endAnimationModule.Initialize(gameObject, null, null);
            endAnimationModule.Start(false, true, false);

            // Both handlers are removed before being added, so repeated Hide calls leave one copy
            // of each. The newest callback replaces the previous one.
            if (finishHideAction != null)
            {
                endAnimationModule.OnScaleEnd -= finishAction;
                endAnimationModule.OnScaleEnd -= OnScaleEnd;
                finishAction = finishHideAction;
                endAnimationModule.OnScaleEnd += finishHideAction;
                endAnimationModule.OnScaleEnd += OnScaleEnd;
            }
        }

        /// <summary>
        /// Detaches itself and the stored callback, so the callback fires once per Hide.
        /// </summary>
        private void OnScaleEnd()
        {
            endAnimationModule.OnScaleEnd -= OnScaleEnd;
            endAnimationModule.OnScaleEnd -= finishAction;
        }

        #region IPullable

        public void OnGetFromPool()
        {
        }

        public void OnReturnToPull()
        {
            if (finishAction != null)
            {
                endAnimationModule.OnScaleEnd -= finishAction;
            }
            
            DeviceTypeId = BelvaTro.DeviceTypeID.DeviceNone;
            
            endAnimationModule.OnScaleEnd -= OnScaleEnd;
            finishAction = null;

            startAnimationModule.End(false);
            endAnimationModule.End(false);
        }

        #endregion
    }
}
