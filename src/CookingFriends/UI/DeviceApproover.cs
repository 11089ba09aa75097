/*
 * Yes/no confirmation widget: Init stores the two callbacks and shows it, and Yes or No runs the
 * matching callback and hides it. Hiding triggers OnDisable, which drops both callbacks, so every
 * use needs a fresh Init. In tutorial mode No only shows a message and the widget stays open.
 */
using System;
using UnityEngine;

namespace CookingFriends.UI
{
    public class DeviceApproover : MonoBehaviour
    {
        public event Action OnYesEvent;

        [SerializeField]
        public GameObject YesObject;
        [SerializeField]
        public GameObject NoObject;

        private Action yesAction;
        private Action noAction;

        private RectTransform rectTransform;
        private bool isTutorialMode;

        public event Action<DeviceApproover> OnUpdate;

        /// <summary>
        /// Cached cast of the transform; it is null when the object has no RectTransform.
        /// </summary>
        public RectTransform RectTransform
        {
            get
            {
                if (rectTransform == null)
                {
                    rectTransform = transform as RectTransform;
                }

                return rectTransform;
            }
        }

        public bool IsActive
        {
            get { return gameObject.activeSelf; }
        }

        public void Init(Action yes, Action no)
        {
            yesAction = yes;
            noAction = no;
            gameObject.SetActive(true);
        }

        public void Yes()
        {
            // yesAction must be set by Init before Yes runs; OnYesEvent is raised after the widget
            // is hidden.
            yesAction();
            yesAction = null;
            gameObject.SetActive(false);
            if (OnYesEvent != null)
                OnYesEvent();
        }

        public void SetTutorialMode(bool isTutorial)
        {
            isTutorialMode = isTutorial;
        }

        /// <summary>
        /// Raises OnUpdate every frame while the widget is active, passing itself.
        /// </summary>
        public void Update()
        {
            if (OnUpdate != null)
                OnUpdate(this);
        }
        public void No()
        {
            if (isTutorialMode)
            {
                SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage(message: "You can't do this action now.\nComplete the tutorial first!",
                    type: "FlyingTextShop");
                return;
            }
            
            if(noAction != null)
                noAction();
            noAction = null;
            gameObject.SetActive(false);
        }

        public void OnDisable()
        {
            yesAction = null;
            noAction = null;
        }
    }
}
