/*
 * Throttles flying-text popups so that at most one starts per messageInterval seconds. ShowMessage
 * spawns a pooled FlyingText at once if the interval has passed, and queues the request otherwise.
 * Update drains the queue one message per elapsed interval, and each text is released back to the
 * pool when its flight ends.
 */
using System;
using System.Collections.Generic;

using CookingFriends;

using UnityEngine;
using Random = UnityEngine.Random;

using JetBrains.Annotations;

public class MessageManager : SingletonMonoBehaviour<MessageManager>
{
    private class MessageContainer
    {
        public string Message;
        public string MessageType;
    }

    [SerializeField] private float messageInterval = 2.0f;

    private Queue<MessageContainer> messages = new Queue<MessageContainer>();
    /// <summary>
    /// Starts above the default interval so the first message shows immediately.
    /// </summary>
    private float timeSinceLastMessage = 100;

    public void ShowMessage(string message, string type = "FlyingTextShop")
    {
        if (timeSinceLastMessage > messageInterval)
        {
            timeSinceLastMessage = 0;

            var pref = Game.UIPool.GetElement<FlyingText>(type, transform, false, true);

            pref.Fly(transform.position, message, () => Game.UIPool.ReleaseElement(pref));
        }
        else
        {
            messages.Enqueue(new MessageContainer()
            {
                Message = message,
                MessageType = type
            });
        }
    }

    private void Update()
    {
        timeSinceLastMessage += Time.deltaTime;

        // With an interval of 2, three calls in one frame show the first at once, then each of the
        // other two after more than 2 further seconds.
        if (messages.Count > 0 && timeSinceLastMessage > messageInterval)
        {
            var container = messages.Dequeue();
            ShowMessage(container.Message, container.MessageType);
        }
    }
}
