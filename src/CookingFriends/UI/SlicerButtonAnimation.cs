/*
 * Sweeps a slicer image horizontally across its button in a loop, pausing between sweeps, and
 * resets it to the start when the object is disabled.
 */
using UnityEngine;

namespace CookingFriends.UI
{
    public class SlicerButtonAnimation : MonoBehaviour
    {
        [SerializeField]
        private RectTransform slicerTransform;
        [SerializeField]
        private float showDelayTime;
        [SerializeField]
        private float speed;

        private Vector3 startPosition;
        private Vector3 endPosition;
        private Vector3 currentPosition;
        private float waitTimer;

        /// <summary>
        /// Start lies one slicer width left of the slicer's position and end lies one width right
        /// of this object's position, so each sweep begins and ends a full width past the button.
        /// </summary>
        public void Awake()
        {
            startPosition = slicerTransform.localPosition;
            startPosition.x -= slicerTransform.rect.width;

            waitTimer = showDelayTime;

            endPosition = gameObject.transform.localPosition;
            endPosition.x += slicerTransform.rect.width;

            currentPosition = startPosition;
        }

        public void Stop()
        {
            // Setting the timer to showDelayTime rather than 0 makes the next sweep start after
            // about one frame instead of after a full delay.
            waitTimer = showDelayTime;
            gameObject.transform.localPosition = startPosition;
            currentPosition = startPosition;
        }

        private void OnDisable()
        {
            Stop();
        }

        private void Update()
        {
            if (waitTimer <= showDelayTime)
            {
                waitTimer += Time.deltaTime;
                return;
            }

            currentPosition.x += Time.deltaTime * speed;

            // Once past the end, the slicer jumps back to the start and waits the full delay
            // counted from zero.
            if (currentPosition.x > endPosition.x)
            {
                currentPosition = startPosition;
                waitTimer = 0;
            }

            gameObject.transform.localPosition = currentPosition;
        }
    }
}
