using UnityEngine;

namespace CookingFriends.UI
{
    /// <summary>
    /// A button with an on and an off look, one of them shown at a time.
    /// </summary>
    public class ToggleButton : MonoBehaviour
    {
        [SerializeField] private GameObject onObject;
        [SerializeField] private GameObject offObject;

        public bool IsOn { get; private set; }

        public void Set(bool isOn)
        {
            IsOn = isOn;
            onObject.SetActive(isOn);
            offObject.SetActive(!isOn);
        }
    }
}
