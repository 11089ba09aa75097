/*
 * Tutorial sub-state for choosing a character. Opening shows the background and the
 * ChooseCharacterWindow popup, and closing closes every open popup, not only that one, before
 * hiding the background.
 */
using UnityEngine;

namespace CookingFriends.UI.Arena
{
    public class CharacterSelectionArenaTutorialState : BaseArenaTutorialState
    {
        [SerializeField] private WindowsBackground windowsBackground;

        public override void OnOpen()
        {
            base.OnOpen();

            windowsBackground.gameObject.SetActive(true);
            Game.Windows.ShowPopUp<ChooseCharacterWindow>();
        }

        public override void Execute(object[] args = null)
        {
        }

        public override void OnClose()
        {
            Game.Windows.CloseAllPopUps();

            windowsBackground.gameObject.SetActive(false);

            base.OnClose();
        }
    }
}
