/*
 * Hand-tap animation component whose StartAnimation and End methods have empty bodies.
 */
using UnityEngine;

namespace CookingFriends.UI
{
    public class SingleHandTapAnimation : MonoBehaviour
    {
        public void StartAnimation()
        {
        }

        public void End()
        {
        }
    }
}
