/*
 * Popup for entering a six-character alphanumeric invite code. Opening clears and focuses the
 * input and subscribes Close to the friends manager's completion event, which OnClose removes.
 * EnterCode checks for an empty or wrong-length code before sending it. Update keeps the window
 * positioned around the on-screen keyboard.
 */
using UnityEngine;
using UnityEngine.UI;

public class InviteCodeWindow : BaseWindow
{
    [SerializeField]
    private InputField codeInput;

    public override void OnOpen()
    {
        base.OnOpen();

        codeInput.text = string.Empty;
        // The six-character limit here matches the length check in EnterCode.
        codeInput.characterLimit = 6;
        codeInput.characterValidation = InputField.CharacterValidation.Alphanumeric;
        codeInput.Select();
        codeInput.ActivateInputField();

        Game.Gizmo.FriendsManager.OnActivateInviteCodeDone += Close;
    }

    public override void OnClose()
    {
        Game.Gizmo.FriendsManager.OnActivateInviteCodeDone -= Close;
    }

    public void OnIputFieldChanged()
    {
        // Uppercases the text on each change, so the code is always sent in capitals.
        codeInput.text = codeInput.text.ToUpper();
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
        if (string.IsNullOrEmpty(codeInput.text))
        {
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Invite code can't be null or empty!", "FlyingTextShop");
            return;
        }

        if (codeInput.text.Length != 6)
        {
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Invite code should have 6 characters!", "FlyingTextShop");
            return;
        }

        Game.Gizmo.FriendsManager.ActivateInviteCode(codeInput.text);
    }

    private void Update()
    {
        UpdatePositionWithKeyboard();
    }
}
