/*
 * A window that shows a given error message in its text field; closing and updating it do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class ErrorPopup : BaseWindow
    {
        [SerializeField] private Text reasonText;

        public void Init(string message)
        {
            reasonText.text = message;
        }

        public override void OnClose()
        {
        }

        public override void UpdateWindow()
        {
        }
    }
}
