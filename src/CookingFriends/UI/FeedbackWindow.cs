/*
 * Collects free-text feedback and mails it to all recipients through the application's mail
 * sender. Opening the window focuses the input and resets the send button and the spinner. Sending
 * disables the button and shows a spinner that a coroutine keeps rotating. When the mail callback
 * arrives, it clears the text, re-enables the button and closes the top popup if this window is
 * still active. Sending also starts when the touch keyboard reports Done.
 */
using System.Collections;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class FeedbackWindow : BaseWindow
    {
        [SerializeField] private InputField inputField;
        [SerializeField] private GameObject sendingObject;
        [SerializeField] private Button sendButton;

        private void Update()
        {
            UpdatePositionWithKeyboard();
            // This check runs every frame, and the keyboard is tested for null first because there
            // may be no touch keyboard.
            if (inputField.touchScreenKeyboard != null &&
                inputField.touchScreenKeyboard.status == TouchScreenKeyboard.Status.Done)
            {
                SendFeedback();
            }
        }

        public override void OnOpen()
        {
            base.OnOpen();
            inputField.Select();
            inputField.ActivateInputField();
            sendButton.interactable = true;
            sendingObject.SetActive(false);
        }

        public override void OnClose()
        {
        }

        public override void UpdateWindow()
        {
        }

        [UsedImplicitly]
        public void SendFeedback()
        {
            sendButton.interactable = false;
            sendingObject.SetActive(true);
            // The spinner coroutine loops forever and only stops when StopAllCoroutines runs in
            // Close.
            StartCoroutine(RotateImageCorroutine());

            GameApplication.MailSender.SendMails("FEEDBACK", MailSender.Recipient.All, inputField.text, new string[0], (s =>
            {
                inputField.text = string.Empty;
                sendButton.interactable = true;
                sendingObject.SetActive(false);
                // The callback may arrive after the window is gone, so the top popup is closed
                // only while this object is still active.
                if (gameObject.activeSelf)
                {
                    Game.Windows.CloseTopPop();
                }
            }));
        }

        [UsedImplicitly]
        public void Close()
        {
            StopAllCoroutines();
            Game.Windows.CloseTopPop();
        }

        private IEnumerator RotateImageCorroutine()
        {
            while (true)
            {
                // Each step turns the spinner by -30 degrees about the forward axis, so 12 steps
                // of 0.1 s make a full turn every 1.2 s.
                sendingObject.transform.Rotate(Vector3.forward, -30);
                yield return new WaitForSeconds(0.1f);
            }
        }
    }
}
