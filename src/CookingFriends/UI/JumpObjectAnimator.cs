/*
 * Bounces this object between two anchors for as long as it is enabled. The up module moves it
 * from start to end; its end handler starts the down module back, and the down handler restarts
 * the cycle. Each handler unsubscribes itself before the next step, so subscriptions never pile up
 * across loops. Disabling snaps the object back to the start anchor and detaches both handlers
 * before ending the modules.
 */
using CookingFriends.UI.Core;
using UnityEngine;

namespace CookingFriends.UI
{
    public class JumpObjectAnimator : MonoBehaviour
    {
        [SerializeField] 
        private Transform startAnchor;

        [SerializeField] 
        private Transform endAnchor;
        
        [SerializeField]
        private ObjectFlyAnimationModule upModule;

        [SerializeField]
        private ObjectFlyAnimationModule downModule;

        private void OnEnable()
        {
            StartAnimation();
        }

        private void StartAnimation()
        {
            upModule.Initialize(gameObject, startAnchor, endAnchor);
            upModule.OnMoveEnd += OnUpMoveEnd;
            upModule.Start(true, true, false);
        }

        private void OnUpMoveEnd()
        {
            upModule.OnMoveEnd -= OnUpMoveEnd;
            
            downModule.Initialize(gameObject, endAnchor, startAnchor);
            downModule.OnMoveEnd += OnDownMoveEnd;
            downModule.Start(true, true, false);
        }

        private void OnDownMoveEnd()
        {
            downModule.OnMoveEnd -= OnDownMoveEnd;
            StartAnimation();
        }

        private void OnDisable()
        {
            transform.position = startAnchor.position;
            upModule.OnMoveEnd -= OnUpMoveEnd;
            downModule.OnMoveEnd -= OnDownMoveEnd;
            
            // Ending the modules is skipped when no CoroutinesController instance exists; the
            // handlers are already detached, so no loop resumes.
            if (CoroutinesController.Instance == null)
            {
                return;
            }
            
            upModule.End(false);
            downModule.End(false);
        }
    }
}
