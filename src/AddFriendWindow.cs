/*
 * Shows the player's invite code when this pop-up opens, and lets the player either close it or
 * swap it for the code-entry pop-up.
 */
using CookingFriends;
using UnityEngine;
using UnityEngine.UI;

public class AddFriendWindow : BaseWindow
{
    [SerializeField] Text codeText;

    public override void OnOpen()
    {
        base.OnOpen();
        TelteVio.Invites invites = Game.Gizmo.FriendsManager.Invites;
        // If there is no Invites object, the text is left empty instead of throwing.
        codeText.text = invites != null ? invites.InviteCode : string.Empty;
    }

    public override void OnClose()
    {
    }

    public override void UpdateWindow()
    {
    }

    public void Close()
    {
        Game.Windows.CloseTopPop();
    }

    public void EnterCode()
    {
        Game.Windows.CloseTopPop();
        Game.Windows.ShowPopUp<InviteCodeWindow>();
    }
}
