/*
 * Base for clickable tabs in a tab strip. Each tab is opened or closed, and each change moves its
 * transform between the parent controller's opened and closed containers and shows or hides its
 * scroll area. Subclasses decide through IsLockedTab whether the tab is locked. A locked tab
 * answers a click with a tooltip naming its unlock level instead of opening. An unlocked click
 * goes through the controller's TabClick first, which closes any opened tab, and then this tab
 * opens itself.
 */
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public abstract class UiBaseTab : IUiTab,IPointerClickHandler
    {
        [SerializeField] private bool isOpened;

        [SerializeField] protected Transform Container;
        [SerializeField] protected Transform Scroll;
        [SerializeField] protected UiTabsController Parent;
        [SerializeField] protected GameObject NotificationObject;
        [SerializeField] protected GameObject LockedObject;
        [SerializeField] protected Text NotificationText;

        /// <summary>
        /// Cached result of IsLockedTab, refreshed only by Init and UpdateLockedStatus, so a change
        /// in unlock state shows only after one of them runs.
        /// </summary>
        protected bool IsLocked { get; private set; }

        public override bool IsOpened
        {
            get { return isOpened; }
        }

        protected abstract bool IsLockedTab();

        protected virtual UnlockItemType GetUnlockItemType()
        {
            return UnlockItemType.UnlockEmpty;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (IsLocked)
            {
                var target = transform as RectTransform;
                // The level is looked up for the subclass's unlock type and shown as the level
                // index plus one: index 4 shows "Will unlock on level 5".
                var item = Game.Configs.Get<UnlockItemsTypeConfigEntity>().GetConfig(GetUnlockItemType(), KitchenTypeID.KitchenNone);
                var levelConfig = Game.Configs.Get<LevelConfigEntity>();
                var levelIndex = levelConfig.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, item.LevelID);
                var text = $"Will unlock on level {levelIndex + 1}";

                var hint = SingletonMonoBehaviour<TooltipManager>.Instance.Show<TextTooltip>(target, null, TooltipAnchor.AnchorType.BottomMiddle, false);
                hint.Set(text, TextTooltip.SizeType.Small);
            }
            else
            {
                // The controller closes every opened tab, this one included, before Open marks
                // this tab opened again.
                Parent.TabClick(this);
                Open(false);
                SetParent();
            }
        }

        public override void Init()
        {
            IsLocked = IsLockedTab();
        }

        public override void UpdateLockedStatus()
        {
            IsLocked = IsLockedTab();
            if (LockedObject != null)
            {
                LockedObject.SetActive(IsLocked);
            }
        }

        public override void Open(bool isSilent)
        {
            isOpened = true;
            SetParent();
            Scroll.gameObject.SetActive(true);

            UpdateLockedStatus();
        }

        public override void Close(bool isSilent)
        {
            isOpened = false;
            SetParent();
            Scroll.gameObject.SetActive(false);
        }

        /// <summary>
        /// Picks the container from isOpened, so Open and Close must set the flag before calling
        /// it.
        /// </summary>
        private void SetParent()
        {
            if (isOpened)
            {
                this.transform.SetParent(Parent.OpenedTabsContainer);
            }
            else
            {
                this.transform.SetParent(Parent.ClosedTabsContainer);
            }
        }

        public override void UpdateNotifications()
        {

        }

        public override void UpdateTab()
        {

        }
    }
}
