/*
 * Base for UI blockers whose IsActive setter also toggles the GameObject, keeping flag and
 * visibility in step; subclasses implement Show and Close.
 */
using System;

namespace CookingFriends.UI
{
    public abstract class BaseBlocker :  BaseUiElement
    {
        private bool isActive;
        
        public bool IsActive
        {
            get => isActive;
            set
            {
                isActive = value;
                gameObject.SetActive(value);
            }
        }
        
        public override void Init() {}

        public abstract void Show(Action closeTimeAction, float showTime = 0);
        public abstract void Close();
    }
}
