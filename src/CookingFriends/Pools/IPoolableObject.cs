using UnityEngine;

namespace CookingFriends.Pools
{
    /// <summary>
    /// The component on a pooled prefab's root that PoolManager hands out and takes back.
    /// </summary>
    public interface IPoolableObject
    {
        bool IsUsed { get; set; }
        Transform Transform { get; }
        GameObject GameObject { get; }
        void OnGetFromPool();
        void OnReturnToPull();
    }
}
