/*
 * Gives static code a MonoBehaviour to run coroutines on. Instance is set in Awake, so every
 * static helper needs an awakened instance; a later Awake replaces it.
 */
using System.Collections;
using System;
using UnityEngine;

namespace CookingFriends.UI.Core
{
    public class CoroutinesController : MonoBehaviour
    {
        public static CoroutinesController Instance;

        private void Awake()
        {
            Instance = this;
        }

        public static Coroutine StartDelayedCoroutine(Action coroutineMethod, float delayTime)
        {
            return Instance.StartCoroutine(Instance.DelayedCoroutine(coroutineMethod, delayTime));
        }
        public static Coroutine StartNewCoroutine(IEnumerator routine)
        {
            return Instance.StartCoroutine(routine);
        }

        public static void StopOldCoroutine(Coroutine coroutine)
        {
            Instance.StopCoroutine(coroutine);
        }

        private IEnumerator DelayedCoroutine(Action coroutineMethod, float delayTime)
        {
            // WaitForSeconds uses scaled time, so a timeScale of zero holds the action back. A
            // null action is skipped.
            yield return new WaitForSeconds(delayTime);
            coroutineMethod?.Invoke();
        }
    }
}
