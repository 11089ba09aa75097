/*
 * Puts a pooled element's transform back at its local origin with identity rotation and unit
 * scale, so a reused element carries no leftover placement.
 */
using UnityEngine;

namespace CookingFriends.UI
{
    public static class PoolableElementExtencion
    {
        public static void Reset(this IPoolableElement poolableObject)
        {
            var selectedTransform = poolableObject.GameObject.transform;
            selectedTransform.localPosition = Vector3.zero;
            selectedTransform.localRotation = Quaternion.identity;
            selectedTransform.localScale = Vector3.one;
        }
    }
}
