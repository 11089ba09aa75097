/*
 * Base component for the per-state UI logic of a row. Its fixed-arity Execute overloads pack one
 * to five objects into the array form that each subclass unpacks by position. OnClose raises
 * OnCloseEvent, so overrides must call base to keep it firing.
 */
using System;
using UnityEngine;

namespace CookingFriends.UI
{
    public abstract class SpecialUiStateLogic : MonoBehaviour
    {
        public event Action OnCloseEvent;
        
        public virtual void OnOpen()
        {
        }

        public virtual void OnClose()
        {
            OnCloseEvent?.Invoke();
        }

        public virtual void ClearBeforeUse()
        {
            
        }
        
        public abstract void Execute(object[] args = null);

        /// <summary>
        /// A single argument that is itself an object[] binds to the array overload instead of this
        /// one.
        /// </summary>
        public void Execute(object arg1)
        {
            Execute (new [] { arg1 });
        }
		
        public void Execute(object arg1, object arg2)
        {
            Execute (new [] { arg1, arg2 });
        }
		
        public void Execute(object arg1, object arg2, object arg3)
        {
            Execute (new [] { arg1, arg2, arg3 });
        }
		
        public void Execute(object arg1, object arg2, object arg3, object arg4)
        {
            Execute (new [] { arg1, arg2, arg3, arg4 });
        }
		
        public void Execute(object arg1, object arg2, object arg3, object arg4, object arg5)
        {
            Execute (new [] { arg1, arg2, arg3, arg4, arg5 });
        }
    }
}
