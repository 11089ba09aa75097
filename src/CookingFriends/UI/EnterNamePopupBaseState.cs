/*
 * Defines the states that decide whether the name popup may be dismissed. Each state applies its
 * CanClose value to its background button when executed. The settings state allows closing; the
 * social state forbids it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public abstract class EnterNamePopupBaseState : SpecialUiStateLogic
    {
        public abstract bool CanClose { get; }
    }
    
    public class EnterNamePopupSettingsState : EnterNamePopupBaseState
    {
        [SerializeField] private Button backgroundButton;
        
        public override void Execute(object[] args = null)
        {
            backgroundButton.interactable = CanClose;
        }

        public override void OnClose()
        {
            base.OnClose();
            // Leaves the background button non-interactable after the state closes, until Execute
            // turns it back on.
            backgroundButton.interactable = false;
        }

        public override bool CanClose
        {
            get { return true; }
        }
    }
    
    public class EnterNamePopupSocialState : EnterNamePopupBaseState
    {
        [SerializeField] private Button backgroundButton;
        
        public override void Execute(object[] args = null)
        {
            // CanClose is always false here, so the background button is never made clickable.
            backgroundButton.interactable = CanClose;
        }

        public override bool CanClose
        {
            get { return false; }
        }
    }
}
