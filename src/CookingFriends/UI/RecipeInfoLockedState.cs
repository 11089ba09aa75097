/*
 * Fills a locked-recipe view with one LockedItem row for each kitchen level entry the level config
 * holds for a recipe. Execute reads the recipe id from the second argument and calls Release
 * first, so rows from an earlier call are destroyed instead of piling up; OnClose destroys them
 * too.
 */
using System.Collections.Generic;
using BelvaTro;
using UnityEngine;

namespace CookingFriends.UI
{
    public class RecipeInfoLockedState : SpecialUiStateLogic
    {
        [SerializeField] private Transform lockedContent;
        [SerializeField] private GameObject lockedPrefab;

        /// <summary>
        /// Instances created by Execute, tracked so Release can destroy them.
        /// </summary>
        private List<LockedItem> lockedItems = new List<LockedItem>();

        public override void Execute(object[] args = null)
        {
            if (args == null)
            {
                Debug.LogError("Need two input args!");
                return;
            }
            
            Release();

            var currentKitchen = (KitchenTypeID) args[0];
            var recipeId = (RecipeTypeID) args[1];
            var commonKitchen = (KitchenTypeID) args[2];
            
            var levels = Game.Configs.Get<LevelConfigEntity>().GetRecipeLevels(recipeId);
            foreach (var kvp in levels)
            {
                var lockedItemObject = Instantiate(lockedPrefab);
                lockedItemObject.transform.SetParent(lockedContent);
                lockedItemObject.transform.localScale = Vector3.one;
                lockedItemObject.transform.localPosition = Vector3.zero;
                lockedItemObject.SetActive(true);
                var lockedItem = lockedItemObject.GetComponent<LockedItem>();
                lockedItems.Add(lockedItem);
                lockedItem.Initialize(kvp.Key, kvp.Value);
            }
        }

        private void Release()
        {
            // Deactivating the template makes every clone start inactive, which is why the loop
            // activates each one after parenting it.
            lockedPrefab.SetActive(false);
            foreach (var item in lockedItems)
            {
                Destroy(item.gameObject);
            }
            lockedItems.Clear();
        }

        public override void OnClose()
        {
            Release();
        }
    }
}
