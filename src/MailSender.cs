using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Sends the player's logs and feedback by mail through the Mailer beside it. The SMTP host, the
/// sending account and the recipient lists are settings of this component; by default they point
/// at this machine.
/// </summary>
public class MailSender : MonoBehaviour
{
    public enum Recipient
    {
        Developers,
        All
    }

    [SerializeField]
    private Mailer mailer;
    [SerializeField]
    private string host = "localhost";
    [SerializeField]
    private string account = "cookingfriends@localhost";
    [SerializeField]
    private string password = string.Empty;
    [SerializeField]
    private string[] developers = { "developers@localhost" };
    [SerializeField]
    private string[] support = { "support@localhost" };

    /// <summary>
    /// Developers get the logs; All adds the support addresses. The callback gets the Mailer's
    /// result text on the main thread.
    /// </summary>
    public void SendMails(string subject, Recipient recipient, string body, string[] files, Action<string> callback)
    {
        var to = recipient == Recipient.Developers ? developers : developers.Concat(support).ToArray();
        mailer.Init(host, account, password, subject, body, to, files, callback);
        mailer.SendEmail();
    }
}
