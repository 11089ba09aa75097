// Stands in for the Unity engine (UnityEngine.UI): the controls a player touches, as holders of what
// is set on them. There is no on-screen keyboard here.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;

        /// <summary>Would give this control the input focus; nothing reads the focus here.</summary>
        public virtual void Select()
        {
        }
    }

    public class Button : Selectable
    {
    }

    public class Toggle : Selectable
    {
        public bool isOn { get; set; }
    }

    public class InputField : Selectable
    {
        public enum CharacterValidation
        {
            None,
            Alphanumeric = 3
        }

        private string value = string.Empty;

        public string text
        {
            get => value;
            set => this.value = value ?? string.Empty;
        }

        /// <summary>0 means no limit.</summary>
        public int characterLimit { get; set; }
        public CharacterValidation characterValidation { get; set; }
        public int caretPosition { get; set; }
        public int selectionAnchorPosition { get; set; }
        public int selectionFocusPosition { get; set; }

        /// <summary>The on-screen keyboard of this field: null, as there is none.</summary>
        public TouchScreenKeyboard touchScreenKeyboard => null;

        /// <summary>Would open the on-screen keyboard for this field; there is none here.</summary>
        public void ActivateInputField()
        {
        }
    }
}
