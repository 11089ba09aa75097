/*
 * Popup that mails the messageLabel text and the attachments from Init to developers, then closes
 * the top popup when the send callback runs.
 */
using UnityEngine;

public class SendLogsWindow : BaseWindow
{
	[SerializeField]
	private UnityEngine.UI.Text messageLabel;

	private string[] attachments;

	public void Init(string[] att)
	{
		attachments = att;
	}

	public override void OnClose()
	{
	}

	public override void UpdateWindow()
	{
	}

	private void Update()
	{
		UpdatePositionWithKeyboard();
	}

	public void Send()
	{
		GameApplication.MailSender.SendMails("LOG", MailSender.Recipient.Developers, messageLabel.text,
			attachments, s => {

				Game.Windows.CloseTopPop();
			});
	}

	public void Close()
	{
		Game.Windows.CloseAllPopUps();
	}
}
