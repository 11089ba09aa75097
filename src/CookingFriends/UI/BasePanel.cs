/*
 * Base for panels that report through ShowInsideWindow whether they appear inside a window type;
 * overrides of OnOpen and OnClose that skip the base call leave IsActive unchanged.
 */
using System;

namespace CookingFriends.UI
{
    public abstract class BasePanel : BaseUiElement
    {
        public abstract bool ShowInsideWindow<T>() where T : BaseWindow;
        public abstract bool ShowInsideWindow(Type windowType);

        public bool IsActive { get; protected set; }

        public override void Init()
        {
        }
        
        public virtual void OnOpen()
        {
            IsActive = true;
        }
        
        public virtual void OnClose()
        {
            IsActive = false;
        }
    }
}
