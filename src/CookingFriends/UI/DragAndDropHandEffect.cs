/*
 * Plays a pooled drag-and-drop hand hint in a loop: press at the start position, fly to the end
 * position, lift, then start again. Animation events relayed by HandDragAndDropAnimationEvents
 * drive each phase. The end of hand-down starts the fly module, the end of the fly sets the "Up"
 * animator flag, and the end of hand-up calls StartAnimation again. Each phase handler is
 * subscribed for its own phase and removed when it fires. Initialze must set the positions before
 * Show, because each loop resets the transform to startPosition.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class DragAndDropHandEffect : MonoBehaviour, IPoolableElement
    {
        public event Action OnHandTap;
        public event Action OnHandUpEnd;
        public event Action OnHandDownEnd;
        public event Action OnHandMoveEnd;

        [SerializeField] private Animator animator = null;
        private RectTransform rect = null;

        [SerializeField] private ObjectFlyAnimationModule moveAnimationModule = null;
        [SerializeField] private HandDragAndDropAnimationEvents animationEvents = null;

        private Vector3 startPosition;
        private Vector3 endPosition;

        private void Awake()
        {
            rect = gameObject.GetComponent<RectTransform>();
        }

        public string Key { get; set; }
        public int PreLoadSize => 1;
        public GameObject GameObject => gameObject;
        public bool IsFree { get; set; } = false;

        /// <summary>
        /// Reads through to the fly module, so callers can match its easing and duration.
        /// </summary>
        public FunctionType MoveFunctionType { get => moveAnimationModule.MoveFunction; }

        public float MoveTime { get => moveAnimationModule.EffectTime; }
        public RectTransform Rect { get => rect; }

        public void Initialze(Vector3 startPosition, Vector3 endPosition)
        {
            this.transform.position = startPosition;
            this.startPosition = startPosition;
            this.endPosition = endPosition;
        }

        public void Show()
        {
            gameObject.SetActive(true);
            animator.enabled = true;
            StartAnimation();
        }

        /// <summary>
        /// Runs at the start of each loop; OnHandTapDown is removed and added again every cycle so
        /// it stays subscribed once.
        /// </summary>
        private void StartAnimation()
        {
            this.transform.position = startPosition;
            animationEvents.OnHandTapDown -= HandTapDownEvent;
            animationEvents.OnHandTapDown += HandTapDownEvent;
            moveAnimationModule.Initialize(gameObject, startPosition, endPosition);
            animator.SetBool("Up", false);
            // Added for each loop and removed in OnHandDownEvent, so at most one subscription
            // exists per cycle.
            animationEvents.OnHandDown += OnHandDownEvent;
        }

        private void HandTapDownEvent()
        {
            OnHandTap?.Invoke();
        }

        private void OnHandDownEvent()
        {
            animationEvents.OnHandDown -= OnHandDownEvent;
            moveAnimationModule.Start();
            OnHandDownEnd?.Invoke();
            // Subscribed only for the fly phase and removed in OnHandMoveEndEvent.
            moveAnimationModule.OnMoveEnd += OnHandMoveEndEvent;
        }

        private void OnHandMoveEndEvent()
        {
            moveAnimationModule.OnMoveEnd -= OnHandMoveEndEvent;
            animationEvents.OnHandUp += HandUpEvent;
            animator.SetBool("Up", true);
            OnHandMoveEnd?.Invoke();
        }

        private void HandUpEvent()
        {
            OnHandUpEnd?.Invoke();
            animationEvents.OnHandUp -= HandUpEvent;
            StartAnimation();
        }

        public void Hide()
        {
            // Removes the phase handlers, so a hidden hand does not restart the loop if a pending
            // event arrives.
            animationEvents.OnHandDown -= OnHandDownEvent;
            moveAnimationModule.OnMoveEnd -= OnHandMoveEndEvent;
            animationEvents.OnHandUp -= HandUpEvent;
            gameObject.SetActive(false);
            animator.enabled = false;
        }

        /// <summary>
        /// Rebind resets the animator to its default pose and parameters, restarting the current
        /// animation.
        /// </summary>
        public void Restart()
        {
            animator.Rebind();
        }

        /// <summary>
        /// A pooled hand starts with its animator off; Show turns it on.
        /// </summary>
        public void OnGetFromPool()
        {
            animator.enabled = false;
        }

        public void OnReturnToPull()
        {
        }
    }
}
