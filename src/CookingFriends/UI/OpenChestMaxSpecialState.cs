/*
 * Fills in the level text for a recipe that needs no count animation. Execute reads the recipe
 * from the first argument and shows its Level, or logs an error when no arguments are given.
 */
using TelteVio;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class OpenChestMaxSpecialState : SpecialUiStateLogic
    {
        [SerializeField]
        private Text levelText = default(Text);

        public override void Execute(params object[] args)
        {
            if (args == null || args.Length == 0)
            {
                Debug.LogError("Don't find args. It's bug. Need check!");
                return;
            }

            var recipe = (Recipe)args[0];
            levelText.text = recipe.Level.ToString();
        }
    }
}
