/*
 * Shows the privacy consent window. AcceptGDPR marks consent on the local profile, saves it, and
 * then runs the callback given to Init. OpenPrivacyPolicy opens the user agreement link from the
 * game settings config.
 */
using System;
using CookingFriends;
using JetBrains.Annotations;
using UnityEngine;

public class PrivacyPolicyWindow : BaseWindow
{
    #region Private variables

    private Action acceptGDPRCallback;

    #endregion

    #region Public methods

    public void Init(Action acceptCallback)
    {
        acceptGDPRCallback = acceptCallback;
    }

    public override void OnClose()
    {
    }

    public override void UpdateWindow() {}

    [UsedImplicitly]
    public void AcceptGDPR()
    {
        SingletonMonoBehaviour<ProfileManager>.Instance.LocalProfile.GDPRAccepted = true;
        SingletonMonoBehaviour<ProfileManager>.Instance.LocalProfile.Save();
        // The profile is saved before the callback runs; the callback is then cleared so the
        // window no longer holds the caller's delegate.
        acceptGDPRCallback.Invoke();
        acceptGDPRCallback = null;
    }

    [UsedImplicitly]
    public void OpenPrivacyPolicy()
    {
        var gameSettingsConfigEntity = Game.Configs.Get<GameSettingConfigEntity>();
        Application.OpenURL(gameSettingsConfigEntity.Config.UserAgreementLink);
    }
    #endregion
}
