/*
 * Base for pooled, scrolled social list items bound to a data object and a parent. Initialize
 * stores both and then calls PostInitialize, the hook subclasses override to fill the view. The
 * pool callbacks, Select, UnSelect and the notification and recommendation methods have empty
 * bodies here.
 */
using UnityEngine;

namespace CookingFriends.UI
{
    public abstract class BaseSocialItem<TData, TParent> : ScrolledItem, IUiItem<TData, TParent>
    {
        #region Properties

        public TData Data { get; private set; }
        public TParent Parent { get; private set; }

        public int PreLoadSize => 100;

        public GameObject GameObject => gameObject;
        public bool IsFree { get; set; }
        public string Key { get; set; }

        #endregion

        #region IPoolableElement

        public abstract string GetTypeName();

        public virtual void OnGetFromPool()
        {
            //do nothing
        }

        public virtual void OnReturnToPull()
        {
            //do nothing
        }

        #endregion

        #region Public methods

        public void Initialize(TData data, TParent parent)
        {
            Data = data;
            Parent = parent;
            
            // Runs after both properties are set, so overrides can read Data and Parent.
            PostInitialize();
        }
        
        public virtual void PostInitialize()
        {
            
        }
        
        public virtual void Select() { }
        
        public void ClearNotifications()
        {
        }

        public virtual void UnSelect() { }
        
        public void SetWasRecommended()
        {
        }
        
        public void SetWasUnRecommended()
        {
        }
        #endregion
    }
}
