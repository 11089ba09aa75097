/*
 * Plays a short book animation. The book appears at a position, scale and sprite given by the
 * caller, then two coroutines run at once: one scales it toward one and the other moves it to
 * anchorEndPosition. The state closes when the move coroutine finishes or the background is
 * clicked, whichever comes first. Closing stops both coroutines and drops the click subscription.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class ShowBookSpecialState : SpecialUiStateLogic
    {
        [SerializeField] private Image bookImage;
        [SerializeField] private GameObject bookObject;
        [SerializeField] private RectTransform anchorEndPosition;
        [SerializeField] private WindowsBackground windowsBackground;
        [SerializeField] private float scaleTime = 0.3f;
        [SerializeField] private float moveTime = 0.3f;

        private Coroutine scaleBookCoroutine;
        private Coroutine moveBookCoroutine;
        
        /// <summary>
        /// Expects args as a world position (Vector3), a sprite (Sprite) and a starting scale
        /// (Vector3), in that order. A null array is logged and nothing starts.
        /// </summary>
        public override void Execute(object[] args = null)
        {
            if (args == null)
            {
                Debug.LogError("Don't find args");
                return;
            }
            
            bookObject.transform.position = (Vector3) args[0];
            var bookSprite = (Sprite) args[1];
            var scaleBook = (Vector3) args[2];

            bookObject.transform.localScale = scaleBook;
            bookImage.sprite = bookSprite;

            windowsBackground.OnClickDown += OnClickDown;
            scaleBookCoroutine = StartCoroutine(ScaleBook(scaleTime));
            moveBookCoroutine = StartCoroutine(MoveImageToPosition(anchorEndPosition.position, moveTime));
        }

        /// <summary>
        /// Linear interpolation from the starting scale to one. With time 0.3 and 0.1 s frames, the
        /// frames use t values of 0, 0.33 and 0.67 before the loop exits.
        /// </summary>
        IEnumerator ScaleBook(float time)
        {
            float elapsedTime = 0.0f;
            var startingPos = bookObject.transform.localScale;
            while (elapsedTime < time)
            {
                bookObject.transform.localScale = Vector3.Lerp(startingPos, Vector3.one, (elapsedTime / time));
                elapsedTime += Time.deltaTime;
                yield return null;
            }
        }

        /// <summary>
        /// Uses the same timing as ScaleBook, but finishing the move ends the whole state through
        /// OnClose.
        /// </summary>
        IEnumerator MoveImageToPosition(Vector3 newPosition, float time)
        {
            float elapsedTime = 0.0f;
            var startingPos = bookObject.transform.position;
            while (elapsedTime < time)
            {
                bookObject.transform.position = Vector3.Lerp(startingPos, newPosition,  (elapsedTime / time));
                elapsedTime += Time.deltaTime;
                yield return null;
            }
            OnClose();
        }

        private void OnClickDown(PointerEventData pointerEventData)
        {
            OnClose();
        }

        /// <summary>
        /// Unsubscribing here keeps a later Execute from adding a second click handler.
        /// </summary>
        public override void OnClose()
        {
            StopCoroutine(scaleBookCoroutine);
            StopCoroutine(moveBookCoroutine);
            windowsBackground.OnClickDown -= OnClickDown;
            base.OnClose();
        }
    }
}
