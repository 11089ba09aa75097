/*
 * Opens and closes the shop window, which holds an equipment tab and an interior tab, each
 * unlocked separately by config. On open it shows the tabs unless both are locked; in that case it
 * shows the level of whichever unlocks first. It then picks a tab: one with new items when both
 * are unlocked, otherwise the only unlocked one. A normal close saves the local profile and hides
 * the header tickets before hiding the tabs.
 */
using CookingFriends;
using CookingFriends.UI;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

public class ShopWindow : BaseWindow
{
    [SerializeField]
    private UiTabsController uiTabsController;

    [SerializeField]
    private Text unlockLevelText;

    [SerializeField]
    private string unlockLevelString = "Will unlock on level ";

    public UiTabsController Tabs
    {
        get
        {
            return uiTabsController;
        }
    }
 
    public override void Init()
    {
        base.Init();
        uiTabsController.InitTabs();
    }

    public override void OnOpen()
    {
        base.OnOpen();
        Game.Windows.GetPanel<FooterPanel>().FooterPanelButtonClick(FooterButtonType.Shop);
        Game.Windows.GetPanel<HeaderPanel>().ShowTickets();
        uiTabsController.UpdateLockedStatus();

        var unlockConfig = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
        var isLockedEquipment = !unlockConfig.IsUnlocked(BelvaTro.UnlockItemType.UnlockEquipment);
        var isLockedInterior = !unlockConfig.IsUnlocked(BelvaTro.UnlockItemType.UnlockInterior);

        // With both locked, no tab is shown and the text gives the earlier unlock level, counted
        // from one.
        if (isLockedEquipment && isLockedInterior)
        {
            uiTabsController.gameObject.SetActive(false);
            uiTabsController.HideAll(true);

            var unlockLevel = GetActualUnlockConfig();
            var levelConfig = Game.Configs.Get<LevelConfigEntity>();
            var levelIndex = levelConfig.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, unlockLevel.LevelID);
            unlockLevelText.text = unlockLevelString + (levelIndex + 1);
            unlockLevelText.gameObject.SetActive(true);
        }
        else
        {
            uiTabsController.gameObject.SetActive(true);
            unlockLevelText.gameObject.SetActive(false);
        }

        var equipmentNotify = Game.Profile.Local.Notifications.GetNewShopEqupmentItems(Game.Profile.KitchenSpace.ActiveKitchenId);
        var interiorNotify = Game.Profile.Local.Notifications.GetNewShopInteriorItems();
        //Set tab be open
        if (!isLockedEquipment && !isLockedInterior)
        {
            if (equipmentNotify > 0)
            {
                uiTabsController.ShowSpecific<ShopEquipmentTab>(false);
            }
            else if (interiorNotify > 0)
            {
                uiTabsController.ShowSpecific<ShopInteriorTab>(false);
            }
            else if (interiorNotify == 0 && equipmentNotify == 0)
            {
                uiTabsController.ShowActive(false);
            }
        }
        else if (!isLockedEquipment)
        {
            uiTabsController.ShowSpecific<ShopEquipmentTab>(false);
        }
        else if (!isLockedInterior)
        {
            uiTabsController.ShowSpecific<ShopInteriorTab>(false);
        }
    }

    /// <summary>
    /// Returns the config of whichever type unlocks at the lower level index in the active kitchen,
    /// and equipment on a tie. For example, equipment at index 7 and interior at 3 returns
    /// interior, shown as level 4.
    /// </summary>
    private UnlockItemConfig GetActualUnlockConfig()
    {
        var unlockConfigConfigEntitiy = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
        var unlockEQItemConfig = unlockConfigConfigEntitiy.GetConfig(BelvaTro.UnlockItemType.UnlockEquipment, BelvaTro.KitchenTypeID.KitchenNone);
        var unlockINItemConfig = unlockConfigConfigEntitiy.GetConfig(BelvaTro.UnlockItemType.UnlockInterior, BelvaTro.KitchenTypeID.KitchenNone);

        var levelConfig = Game.Configs.Get<LevelConfigEntity>();
        var levelIndexEq = levelConfig.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, unlockEQItemConfig.LevelID);
        var levelIndexIn = levelConfig.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, unlockINItemConfig.LevelID);

        return levelIndexEq > levelIndexIn ? unlockINItemConfig : unlockEQItemConfig;
    }

    /// <summary>
    /// A silent open only shows the active tab again, with no footer, tickets or lock checks.
    /// </summary>
    public override void OnOpenSilent()
    {
        uiTabsController.ShowActive(true);
    }

    /// <summary>
    /// Saving here keeps the changes made while the shop was open; a silent close does not save.
    /// </summary>
    public override void OnClose()
    {
        Game.Profile.Local.Save();
        Game.Windows.GetPanel<HeaderPanel>().HideTickets();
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
