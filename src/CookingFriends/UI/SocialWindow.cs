/*
 * Drives the social window. On open it highlights the footer's social button, then shows the tabs
 * or, while social features are locked, a message naming the unlock level. When unlocked, it
 * reopens the last active tab, or the friends tab if none, and tries the change-name tutorial
 * step. The friends-manager error handler is subscribed once in Init and turns errors into
 * on-screen messages.
 */
using BelteDex;
using JetBrains.Annotations;
using BelvaTro;
using UnityEngine;
using UnityEngine.UI;
using static CookingFriends.UnlockItemsTypeConfigEntity;

namespace CookingFriends.UI
{
    public class SocialWindow : BaseWindow
    {
        [SerializeField]
        private UiTabsController uiTabsController;

        [SerializeField]
        private GameObject tabsParent;

        [SerializeField]
        [UsedImplicitly]
        private Text unlockWindowText;

        private bool isLocked;

        [SerializeField]
        private string unlockLevelString = "Will unlock on level ";

        public override void Init()
        {
            base.Init();

            uiTabsController.InitTabs();

            Game.Gizmo.FriendsManager.OnFriendsManagerError += OnErrorReceived;
        }

        public override void OnOpen()
        {
            base.OnOpen();
            Game.Windows.GetPanel<FooterPanel>().FooterPanelButtonClick(FooterButtonType.Social);

            uiTabsController.UpdateLockedStatus();
            // isLocked is only up to date after this call, so the tutorial check must come after
            // it.
            SetLockedStatus(false);

            if (!isLocked)
            {
                Game.Profile.Tutorial.TryExecuteStep(TutorialStepType.ChangeNameStep);
            }
        }

        /// <summary>
        /// FORCE_ABORTED is only logged as a warning. Two invite codes get fixed texts, and every
        /// other error shows the service's message and is logged as an error.
        /// </summary>
        private void OnErrorReceived(ServiceType service, int code, string message)
        {
            if (code == ResponseCode.FORCE_ABORTED)
            {
                Debug.LogWarning("FORCE_ABORTED");
                return;
            }

            if (service == ServiceType.Invites)
            {
                if (code == ResponseCode.CUSTOM_INVITES_CODE_NOT_FOUND)
                {
                    //There are no players with this code.
                    SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("There are no players with this code.", "FlyingTextShop");
                    return;
                }
                if (code == ResponseCode.BAD_REQUEST)
                {
                    //"You entered your own code.\nEnter a code of your friend instead."
                    SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("You entered your own code.\nEnter a code of your friend instead.", "FlyingTextShop");
                    return;
                }
            }

            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage(message, "FlyingTextShop");
            Debug.LogError($"{message}:{service}");
        }

        private void SetLockedStatus(bool isSilent)
        {
            // The locked state is read again from config on every open.
            isLocked = !Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(BelvaTro.UnlockItemType.UnlockSocial);

            if (isLocked)
            {
                tabsParent.gameObject.SetActive(false);
                unlockWindowText.gameObject.SetActive(true);

                var unlockConfigConfigEntitiy = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
                var unlockItemConfig = unlockConfigConfigEntitiy.GetConfig(BelvaTro.UnlockItemType.UnlockSocial, BelvaTro.KitchenTypeID.KitchenNone);

                var levelConfig = Game.Configs.Get<LevelConfigEntity>();
                var levelIndex = levelConfig.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, unlockItemConfig.LevelID);
                // levelIndex is zero-based, so an index of 4 reads as level 5.
                unlockWindowText.text = unlockLevelString + (levelIndex + 1);
            }
            else
            {
                tabsParent.gameObject.SetActive(true);
                unlockWindowText.gameObject.SetActive(false);
                // The friends tab is the default when no tab has been shown yet.
                if (uiTabsController.ActiveTab == null)
                {
                    uiTabsController.ShowSpecific<UiFriendsTab>(isSilent);
                }
                else
                {
                    uiTabsController.ShowActive(isSilent);
                }
            }
        }

        /// <summary>
        /// A silent open skips the footer, the lock refresh and the tutorial, and only sets the
        /// tabs silently.
        /// </summary>
        public override void OnOpenSilent()
        {
            SetLockedStatus(true);
        }

        /// <summary>
        /// A normal close and a silent close both just hide all tabs.
        /// </summary>
        public override void OnClose()
        {
            OnCloseSilent();
        }

        public override void OnCloseSilent()
        {
            uiTabsController.HideAll(false);
        }

        public override void UpdateWindow()
        {
            uiTabsController.UpdateTabs();
        }
    }
}
