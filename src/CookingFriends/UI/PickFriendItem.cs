/*
 * Draws a single friend row in the pick-friend list. The row's toggle holds its selection: Select,
 * UnSelect and PostInitialize set it. OnCheckChanged reports the change to listeners through
 * SelectionChangedEvent. Returning the row to the pool clears those listeners and the toggle.
 */
using System;
using MSFriends;
using TalreNia;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class PickFriendItem : BaseSocialItem<Friend, PickFriendWindow>, IFRiendItem
    {
        [SerializeField]
        private Image playerIcon;
        [SerializeField]
        private Text playerName;
        [SerializeField]
        private Toggle playerChecked;

        [SerializeField]
        private GameObject onlinePointObject;
        [SerializeField]
        private Image onlinePoint;
        [SerializeField]
        private Color onlineColor;
        [SerializeField]
        private Color busyColor;

        public event Action<PickFriendItem> SelectionChangedEvent;
        public string UserId => Data.Details.UserID;
        public string UserName => Data.Details.Name;
        /// <summary>
        /// Always 0 for this item.
        /// </summary>
        public int CupsCount => 0;

        public Transform Transform => transform;

        /// <summary>
        /// Offline hides the status dot; Online uses onlineColor and any other status uses
        /// busyColor.
        /// </summary>
        public UserStatus Status
        {
            set
            {
                if (value == UserStatus.Offline)
                {
                    onlinePointObject.SetActive(false);
                    return;
                }

                onlinePointObject.SetActive(true);

                onlinePoint.color = value == UserStatus.Online ? onlineColor : busyColor;
            }
        }

        public bool IsSelected
        {
            get { return playerChecked.isOn; }
        }

        public override void Select()
        {
            playerChecked.isOn = true;
        }

        public override void UnSelect()
        {
            playerChecked.isOn = false;
        }

        public override string GetTypeName()
        {
            return string.Empty;
        }

        public override void PostInitialize()
        {
            playerName.text = Data.Details.Name;
            playerChecked.isOn = false;
        }

        public void OnCheckChanged()
        {
            SelectionChangedEvent?.Invoke(this);
        }

        /// <summary>
        /// Drops all subscribers and unchecks the toggle, so a reused row neither notifies its old
        /// window nor starts out selected.
        /// </summary>
        public override void OnReturnToPull()
        {
            base.OnReturnToPull();
            SelectionChangedEvent = null;
            playerChecked.isOn = false;
        }
    }
}
