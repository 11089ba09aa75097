/*
 * Blocking overlay that spins a progress image in fixed steps until it closes. It closes after an
 * optional timeout, or when the server becomes reachable again after being reported unreachable.
 * In both cases the supplied action is invoked and the window asks the window manager to close it.
 */
using System;
using System.Collections;
using Core.App;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class WaitNetworkResponseWindow : BaseBlocker
    {
        [SerializeField] private Image waitingProgress;
        /// <summary>
        /// The spinner turns by rotateImageAngle (-30 degrees) every 0.1 s, so a full turn takes 12
        /// steps.
        /// </summary>
        private float WaitImageTime = 0.1f;
        private float rotateImageAngle = -30;
        private float showTime = 0;
        private Action closeTimeAction;
        private bool reachedInternet = true;
        
        public override void Show(Action closeTimeAction, float showTime = 0)
        {
            this.closeTimeAction = closeTimeAction;
            this.showTime = showTime;
            AppSinglePoint.Instance.ServerReachabilityEvent += OnServerReachabilityChanged;
            StartCoroutine(ImageRotateCoroutine());
            
            // A showTime of 0 or less means no timeout; the window then waits for reachability or
            // an explicit Close.
            if (showTime > 0)
            {
                StartCoroutine(CloseWindowCoroutine());
            }
        }
        public override void Close()
        {
            showTime = 0;
            StopAllCoroutines();
            AppSinglePoint.Instance.ServerReachabilityEvent -= OnServerReachabilityChanged;
        }

        private IEnumerator ImageRotateCoroutine()
        {
            while (true)
            {
                waitingProgress.transform.Rotate(Vector3.forward, rotateImageAngle);
                yield return new WaitForSeconds(WaitImageTime);
            }
            
        }

        private IEnumerator CloseWindowCoroutine()
        {
            yield return new WaitForSeconds(showTime);
            closeTimeAction?.Invoke();
            Game.Windows.CloseBlocker<WaitNetworkResponseWindow>();
        }
        
        public void OnServerReachabilityChanged(bool reached)
        {
            // Closes only on an unreachable-to-reachable change. reachedInternet starts true, so
            // reports of a reachable server before any unreachable report do nothing.
            if (!reachedInternet && reached)
            {
                if (closeTimeAction != null)
                {
                    closeTimeAction();
                }
                Game.Windows.CloseBlocker<WaitNetworkResponseWindow>();
            }
            reachedInternet = reached;
        }
    }
}
