/*
 * Base for UI MonoBehaviours; every subclass must implement Init.
 */
using UnityEngine;

namespace CookingFriends.UI
{
    public abstract class BaseUiElement : MonoBehaviour
    {
        public abstract void Init();
    }
}
