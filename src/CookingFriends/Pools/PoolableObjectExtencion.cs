/*
 * Extension that reparents a pooled object and resets its local position, rotation and scale to
 * identity values.
 */
using UnityEngine;

namespace CookingFriends.Pools {
	public static class PoolableObjectExtencion {
		public static void SetParentAndReset(this IPoolableObject poolableObject, Transform parent) {
			poolableObject.Transform.SetParent(parent);
			poolableObject.Transform.localPosition = Vector3.zero;
			poolableObject.Transform.localRotation = Quaternion.identity;
			poolableObject.Transform.localScale = Vector3.one;
		}
	}
}
