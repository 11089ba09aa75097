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

        public void Set(bool isOn)
        {
            onObject.SetActive(isOn);
            offObject.SetActive(!isOn);
        }
    }
}
