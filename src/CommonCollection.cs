/*
 * A collection section for the recipes that have no kitchen, reusing its pooled items across Init
 * calls. Init finds or takes one item per recipe type, marks the section when any recipe has a
 * pending notification, rebuilds the layout, and clears the notifications unless the call is
 * silent. Returning the section to the pool releases every item.
 */
using System.Collections.Generic;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

public class CommonCollection : IRecipeCollection
{
    [SerializeField]
    private Transform container;

    private BelvaTro.KitchenTypeID kitchenId;

    public override BelvaTro.KitchenTypeID KitchenTypeId
    {
        get
        {
            return this.kitchenId;
        }
    }

    /// <summary>
    /// Persists across Init calls and is matched by recipe type. Items for types that are no longer
    /// passed stay in the list until the section returns to the pool.
    /// </summary>
    private List<RecipeCollectionItem> items = new List<RecipeCollectionItem>();

    public override void Init(BelvaTro.KitchenTypeID kitchenTypeId, List<BelvaTro.RecipeTypeID> recipeTypes, List<TelteVio.Recipe> recipes, ExpandedScrollRect scrollRect, bool isSilent)
    {
        this.HasNewItems = false;
        this.InitializeScroll(scrollRect);
        this.kitchenId = kitchenTypeId;
        foreach (var recipeTypeId in recipeTypes)
        {
            // Reusing the existing item keeps a second pooled item from being taken for a recipe
            // type that is already shown.
            var instance = this.items.Find(i => i.RecipeTypeID == recipeTypeId);
            if (instance == null)
            {
                instance = Game.UIPool.GetElement<RecipeCollectionItem>("RecipeCollectionItem", this.container, false, true);
                this.items.Add(instance);
            }

            var isNew = Game.Profile.Local.Notifications.Recipes.Contains(kitchenTypeId, recipeTypeId.ToString());
            // isNew is read before any notifications are cleared below, so the item still gets the
            // new flag.
            instance.Init(kitchenTypeId, recipeTypeId, isNew, false);
            if (isNew) this.HasNewItems = true;
        }
        // Forces the layout now so that sizes are final before the parent window measures scroll
        // positions.
        LayoutRebuilder.ForceRebuildLayoutImmediate(this.container.GetComponent<RectTransform>());
        if (isSilent == false)
        {
            // A silent Init leaves the notifications in place, so the recipes still count as new
            // next time.
            this.ClearNotifications();
        }
    }

    private void ClearNotifications()
    {
        foreach (var item in items)
        {
            item.ClearNotifications();
        }
    }

    #region IPoolable

    public override int PreLoadSize { get { return 5; } }

    public override GameObject GameObject { get { return this.gameObject; } }

    public override void OnGetFromPool()
    {
    }

    public override void OnReturnToPull()
    {
        foreach (var item in this.items)
        {
            Game.UIPool.ReleaseElement(item);
        }
        this.items.Clear();
    }

    /// <summary>
    /// Opens the info of the first item with this type. Returning false lets the caller try its
    /// other collections.
    /// </summary>
    public override bool TryShowRecipe(BelvaTro.RecipeTypeID recipeTypeId)
    {
        foreach (var item in this.items)
        {
            if (item.RecipeTypeID == recipeTypeId)
            {
                item.OpenInfo();
                return true;
            }
        }
        return false;
    }
    #endregion

}
