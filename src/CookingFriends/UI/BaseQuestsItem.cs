/*
 * Base MonoBehaviour for pooled quest list items. Initialize stores the data and parent, then
 * calls the PostInitialize hook, which subclasses override to fill the view. The pool and
 * selection members required by the interfaces do nothing here.
 */
using Debug = UnityEngine.Debug;
using UnityEngine;

namespace CookingFriends.UI
{
    public abstract class BaseQuestsItem<TData, TParent> : MonoBehaviour, IUiItem<TData, TParent>, IPoolableElement
    {
        [SerializeField] 
        private int preloadSize = 4;

        public TData Data { get; private set; }
        public TParent Parent { get; private set; }
        public string Key { get; set; }
        public int PreLoadSize { get { return preloadSize; } }
        public abstract string GetTypeName();
        public GameObject GameObject { get { return gameObject; } }

        public bool IsFree { get; set; }

        public virtual void OnGetFromPool()
        {
        }

        public virtual void OnReturnToPull()
        {
        }

        public void Select()
        {
        }

        public void ClearNotifications()
        {
        }

        public void UnSelect()
        {
        }

        public void SetWasRecommended()
        {
        }

        public void SetWasUnRecommended()
        {
        }

        public void Initialize(TData data, TParent parent)
        {
            Data = data;
            Parent = parent;
            PostInitialize();
        }

        public virtual void PostInitialize()
        {
        }
    }
}
