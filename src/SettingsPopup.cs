using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The header's menu: the player's name with its change popup, graphics quality and the privacy
/// policy.
/// </summary>
public class SettingsPopup : BaseWindow
{
    [SerializeField] private Text playerNameText;

    public override void OnOpen()
    {
        base.OnOpen();
        UpdateWindow();
    }

    public override void OnClose()
    {
    }

    public override void UpdateWindow()
    {
        playerNameText.text = Game.Profile.SharedSettings.PlayerName;
    }

    /// <summary>
    /// Opens the name popup in its Settings state, which the player may cancel.
    /// </summary>
    [UsedImplicitly]
    public void ChangeName()
    {
        var popup = Game.Windows.GetPopUp<EnterNamePopup>();
        popup.OnNameChangedEvent -= OnNameChanged;
        popup.OnNameChangedEvent += OnNameChanged;
        popup.Init(Game.Profile.SharedSettings.PlayerName, EnterNamePopupState.Settings);
        Game.Windows.ShowPopUp<EnterNamePopup>();
    }

    [UsedImplicitly]
    public void OpenQualitySettings()
    {
        Game.Windows.ShowPopUp<QualitySettingsPopup>();
    }

    /// <summary>
    /// Accepting the policy there only sets the local flag and closes the policy popup.
    /// </summary>
    [UsedImplicitly]
    public void OpenPrivacyPolicy()
    {
        Game.Windows.GetPopUp<PrivacyPolicyWindow>().Init(Game.Windows.ClosePopup<PrivacyPolicyWindow>);
        Game.Windows.ShowPopUp<PrivacyPolicyWindow>();
    }

    [UsedImplicitly]
    public void Close()
    {
        Game.Windows.CloseTopPop();
    }

    private void OnNameChanged(string playerName)
    {
        playerNameText.text = playerName;
    }
}
