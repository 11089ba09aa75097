/*
 * Public methods meant as animation-event targets, each forwarding to its matching C# event;
 * DragAndDropHandEffect listens to these events to move its hand loop between phases.
 */
using System;
using UnityEngine;

namespace CookingFriends.UI
{
    public class HandDragAndDropAnimationEvents : MonoBehaviour
    {
        public event Action OnHandDown;
        public event Action OnHandTapDown;
        public event Action OnHandUp;

        public void AnimationHandDownEnd()
        {
            OnHandDown?.Invoke();
        }

        public void AnimationHandTapDown()
        {
            OnHandTapDown?.Invoke();
        }

        public void AnimationHandUpEnd()
        {
            OnHandUp?.Invoke();
        }
    }
}
