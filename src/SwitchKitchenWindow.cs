using System;
using BelvaTro;
using CookingFriends;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Asks to make another kitchen active before something is bought for it. The switch goes to the
/// server; the waiting action runs once the kitchen space it sends back names that kitchen.
/// </summary>
public class SwitchKitchenWindow : BaseWindow
{
    [SerializeField] private Text kitchenText;
    [SerializeField] private Button switchButton;

    private KitchenTypeID kitchenTypeId;
    private Action switchAction;
    private bool isSwitching;

    public void Initialize(KitchenTypeID kitchen, Action action)
    {
        kitchenTypeId = kitchen;
        switchAction = action;
        isSwitching = false;
        switchButton.interactable = true;
        kitchenText.text = LocalizationManager.Instance.GetString(kitchen.ToString()).ToUpper();
    }

    public override void OnClose()
    {
    }

    /// <summary>
    /// Listens to the kitchen space field: the first update naming the asked kitchen active
    /// closes the popup and runs the action once.
    /// </summary>
    public override void UpdateWindow()
    {
        if (!isSwitching || Game.Profile.KitchenSpace.ActiveKitchenId != kitchenTypeId)
        {
            return;
        }

        isSwitching = false;
        Game.Windows.ClosePopup<SwitchKitchenWindow>();

        var action = switchAction;
        switchAction = null;
        action?.Invoke();
    }

    [UsedImplicitly]
    public void Switch()
    {
        if (isSwitching)
        {
            return;
        }

        isSwitching = true;
        // Disabled until the server answers, so the switch is not sent twice.
        switchButton.interactable = false;
        Game.Gizmo.CfglService.SetActiveKitchen((uint) kitchenTypeId, (code, response) =>
        {
            switchButton.interactable = true;
            if (response == null)
            {
                isSwitching = false;
                MessageManager.Instance.ShowMessage("Something went wrong. Try again in 1 minute.", "FlyingTextShop");
                return;
            }

            // The kitchen space may have arrived before this answer.
            UpdateWindow();
        });
    }

    [UsedImplicitly]
    public void Close()
    {
        Game.Windows.CloseTopPop();
    }
}
