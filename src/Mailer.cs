/*
 * Sends one email with optional attachments, choosing the path in SendEmail: an Android Java
 * plugin, a native iOS function, or .NET SmtpClient on any other platform. Init must be called
 * first to store the server, login, message, recipients and callback. Each path finishes by
 * setting result and the completed flag. Update then passes result to the callback on the next
 * frame and clears every stored field, so each send needs a fresh Init.
 */
using System;
using System.ComponentModel;
using System.Linq;

using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;

using UnityEngine;
using System.Runtime.InteropServices;

public class Mailer : MonoBehaviour
{
    [DllImport("__Internal")]
    private static extern void SendMail(string host, string sender, string pass, string to,
        string subjectText, string messageText, string[] attachments, int attachmentsCount,
        string gameObject, string method);

    /// <summary>
    /// These are set by the platform completion callbacks and read in Update, which hands the
    /// result back inside Unity's frame loop.
    /// </summary>
    private bool completed;
    private bool success;
    private string result;

    private string host;
    private string sender;
    private string password;
    private string subject;
    private string body;
    private string[] to;
    private string[] attachments;

    private Action<string> mailSentCallback;

    public void Init(string host, string sender, string password, string subject, string body, string[] to, string[] attachments, Action<string> mailSentCallback)
    {
        this.host = host;
        this.sender = sender;
        this.password = password;
        this.subject = subject;
        this.body = body;
        this.to = to;
        this.attachments = attachments;
        this.mailSentCallback = mailSentCallback;
    }

    public void SendEmail()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                SendAndroid();
                break;

            case RuntimePlatform.IPhonePlayer:
                SendIos();
                break;

            default:
                SendEditor();
                break;
        }
    }

    private void SendAndroid()
    {
        AndroidJavaClass pluginClass = new AndroidJavaClass("elviviagames.com.smtpmailer2.SmtpMailer2");

        // The argument order differs from the iOS call: subject and body come before sender and
        // password, and the recipient array is passed as it is.
        pluginClass.CallStatic("SendMail", new object[] {
            host, subject, body, sender, password, to, attachments, gameObject.name, "SendCompletedAndroidCallback"
        });
    }

    /// <summary>
    /// Its name is the one passed to the plugin. It only stores the state text and raises the flag
    /// for Update.
    /// </summary>
    private void SendCompletedAndroidCallback(string state)
    {
        result = state;
        completed = true;
    }

    private void SendIos()
    {
        // Adds a separator after every recipient, so {a, b} becomes a;b;.
        string to = this.to.Aggregate(string.Empty, (current, next) => current + next + ";");

        // A null attachment array is passed with a count of 0.
        SendMail(host, sender, password, to, subject, body, attachments, attachments != null ? attachments.Length : 0,
            gameObject.name, "SendCompletedIosCallback");
    }

    private void SendCompletedIosCallback(string state)
    {
        result = state;
        completed = true;
    }

    private void SendEditor()
    {
        MailMessage message = new MailMessage();
        message.From = new MailAddress(sender);
        to.ToList().ForEach(i => message.To.Add(new MailAddress(i)));
        message.Body = body;
        message.BodyEncoding = Encoding.UTF8;
        message.Subject = subject;
        message.SubjectEncoding = Encoding.UTF8;

        foreach (var attachment in attachments)
        {
            message.Attachments.Add(new Attachment(attachment));
        }

        SmtpClient client = new SmtpClient();
        client.Credentials = new NetworkCredential(sender, password);
        // Connects on port 587 with EnableSsl on. Timeout is in milliseconds, so 10000 means 10
        // seconds.
        client.Port = 587; 
        client.Host = host;
        client.DeliveryMethod = SmtpDeliveryMethod.Network;
        client.EnableSsl = true;
        client.Timeout = 10000;

        // This is a static ServicePointManager hook, so it applies to every .NET connection in the
        // process. A certificate is accepted only when no SSL policy error was found.
        ServicePointManager.ServerCertificateValidationCallback = (o, c, ch, ssl) => ssl == SslPolicyErrors.None;
        client.SendCompleted += SendCompletedEditorCallback;
        // SendAsync returns at once, and SendCompletedEditorCallback runs when the transfer ends.
        client.SendAsync(message, null);
    }

    private void SendCompletedEditorCallback(object sender, AsyncCompletedEventArgs e)
    {
        if (e.Cancelled)
        {
            result = string.Format("[{0}] Send canceled.", (string) e.UserState);
        }
        if (e.Error != null)
        {
            result = string.Format("[{0}] {1}", (string) e.UserState, e.Error);
        }
        else
        {
            result = "Message sent.";
        }
        completed = true;
        // success is true only when the send was neither cancelled nor failed.
        success = !e.Cancelled && e.Error == null;
    }

    void Update()
    {
        if (completed)
        {
            completed = false;

            if (mailSentCallback != null)
                mailSentCallback(result);
            
            // Clears everything, including the callback, so a later completion with no new Init
            // reaches no callback.
            Init(null, null, null, null, null, null, null, null);

            Debug.Log("RESULT_" + result);
        }
    }
}
