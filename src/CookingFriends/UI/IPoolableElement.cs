using UnityEngine;

namespace CookingFriends.UI
{
    /// <summary>
    /// A UI element UiPoolManager keeps under its prefab name (Key); PreLoadSize instances are made
    /// up front.
    /// </summary>
    public interface IPoolableElement
    {
        string Key { get; set; }
        int PreLoadSize { get; }
        GameObject GameObject { get; }
        bool IsFree { get; set; }
        void OnGetFromPool();
        void OnReturnToPull();
    }
}
