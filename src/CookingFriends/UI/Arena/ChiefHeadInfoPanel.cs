/*
 * Shows a speech bubble at a world position and types its message out one character at a time.
 * Show resets the panel, optionally waits before revealing the bubble, then starts the ShowText
 * coroutine through CoroutinesController. ShowText reveals characters on a timer and fires the end
 * callback. End jumps straight to the finished state and stops both coroutines; Hide does the same
 * without the callback and then deactivates the panel.
 */
using CookingFriends.UI.Core;
using UnityEngine;
using UnityEngine.UI;
using CookingFriends.UI;
using System;
using CookingFriends.Animators;
using System.Collections;
using System.Text;

namespace CookingFriends.UI.Arena
{
    public class ChiefHeadInfoPanel : MonoBehaviour, IPoolableElement
    {
        [SerializeField] private Text headText;
        [SerializeField] private ObjectFlyAnimationModule objectFlyAnimationModule;
        [SerializeField] private GameObject bubleObject;

        [SerializeField] private float showCharSpeed = 0.1f;

        private string showedMessage;

        /// <summary>
        /// Handles for coroutines started through CoroutinesController. End stops them through it
        /// as well and nulls them.
        /// </summary>
        private Coroutine headDelayedCoroutine;
        private Coroutine showTextCoroutine;

        private Action onEndAction;

        #region implemented abstracts
        public int PreLoadSize => 1;

        public GameObject GameObject => gameObject;

        public bool IsFree { get; set; }

        public string Key { get; set; }

        public bool IsStarted { get; private set; }

        #endregion

        private void Initialze(string message)
        {
            showedMessage = message;
            bubleObject.SetActive(false);
            objectFlyAnimationModule.Initialize(bubleObject);
            IsStarted = true;
        }

        public void Show(Vector3 newPosition, string message, float startDelayHead = 0f, Action onEndAction = null)
        {
            Initialze(message);

            this.onEndAction = onEndAction;

            transform.position = newPosition;
            gameObject.SetActive(true);
            headText.text = string.Empty;

            // The two checks are complementary: a positive delay waits in ShowDelayedHead, and
            // otherwise the bubble and text start at once.
            if (startDelayHead > 0)
            {
                headDelayedCoroutine = CoroutinesController.StartNewCoroutine(ShowDelayedHead(startDelayHead));
            }
            if(startDelayHead <= 0) 
            {
                bubleObject.SetActive(true);
                objectFlyAnimationModule.Start(false);
                showTextCoroutine = CoroutinesController.StartNewCoroutine(ShowText());
            }
        }

        private IEnumerator ShowDelayedHead(float delay)
        {
            yield return new WaitForSeconds(delay);

            bubleObject.SetActive(true);
            objectFlyAnimationModule.Start(false);
            showTextCoroutine = CoroutinesController.StartNewCoroutine(ShowText());
        }

        private IEnumerator ShowText()
        {
            int index = 0;
            float agregator = 0;

            // Each character is wrapped in a color tag whose alpha is 00, so the full text is laid
            // out but invisible.
            StringBuilder hidedRow = new StringBuilder();

            string leftColor = "<color=#ffffff00>";
            string rightColor = "</color>";

            for (int i = 0; i < showedMessage.Length; i++)
            {
                char c = showedMessage[i];
                hidedRow.Append(leftColor);
                hidedRow.Append(c);
                hidedRow.Append(rightColor);
            }
            
            headText.text = hidedRow.ToString();

            // Reveals at most one character per frame. The accumulator resets to zero and drops
            // any overshoot, so each character takes more than showCharSpeed (0.1 s by default).
            while (index < showedMessage.Length)
            {
                agregator += Time.deltaTime;

                if (agregator > showCharSpeed)
                {
                    agregator = 0;

                    // Revealed characters are plain, so the next hidden character's opening tag
                    // starts at index. Example with "Hi": removing 17 characters at 0 and 8 at 1
                    // turns the tagged H into a plain H and leaves the tagged i starting at 1.
                    hidedRow.Remove(index, leftColor.Length);
                    hidedRow.Remove(index + 1, rightColor.Length);

                    headText.text = hidedRow.ToString();

                    index++;
                }

                yield return null;
            }

            // An empty message skips the loop and fires the callback immediately.
            onEndAction?.Invoke();
            IsStarted = false;
        }

        public void End(bool invokeActions = true)
        {
            gameObject.SetActive(true);
            bubleObject.SetActive(true);
            // An empty message keeps whatever text is already shown.
            headText.text = string.IsNullOrEmpty(showedMessage) ? headText.text : showedMessage;
            IsStarted = false;
            objectFlyAnimationModule.End(false);

            if (headDelayedCoroutine != null)
            {
                CoroutinesController.StopOldCoroutine(headDelayedCoroutine);
            }

            if (showTextCoroutine != null)
            {
                CoroutinesController.StopOldCoroutine(showTextCoroutine);
            }

            headDelayedCoroutine = null;
            showTextCoroutine = null;

            if(onEndAction != null && invokeActions)
            {
                onEndAction();
            }
            // Cleared after use so a later End or Hide cannot run the same callback again.
            onEndAction = null;
        }

        public void Hide()
        {
            End(false);
            gameObject.SetActive(false);
        }

        #region IPoolableElement impemented methods

        public void OnGetFromPool()
        {
        }

        public void OnReturnToPull()
        {
        }
        #endregion
    }
}
