/*
 * Tutorial UI state that keeps a reference to the arena UI state set by Initialize.
 */
using UnityEngine;


namespace CookingFriends.UI {
    public abstract class BaseArenaTutorialState : SpecialUiStateLogic {
        [HideInInspector]
        public ArenaSpecialUiStateLogic Parent;

        public virtual void Initialize(ArenaSpecialUiStateLogic parent) {
            Parent = parent;
        }
    }
}
