/*
 * Base for a pooled, scrollable recipe list tied to one kitchen type. Init receives the kitchen,
 * recipe types, recipe data and scroll rect along with a silent flag; TryShowRecipe returns a bool
 * for a requested recipe type; and the pool members support reuse. HasNewItems can be set only by
 * subclasses.
 */
using System.Collections.Generic;
using CookingFriends.UI;
using UnityEngine;

public abstract class IRecipeCollection : ScrolledItem, IPoolableElement
{
    public bool IsFree { get; set; }
    public bool HasNewItems { get; protected set; }
    public string Key { get; set; }
    public abstract BelvaTro.KitchenTypeID KitchenTypeId { get; }

    public abstract void Init(BelvaTro.KitchenTypeID kitchenTypeId,
                              List<BelvaTro.RecipeTypeID> recipeTypes,
                              List<TelteVio.Recipe> recipes,
                              ExpandedScrollRect scrollRect,
                              bool isSilent);

    public abstract int PreLoadSize { get; }
    public abstract GameObject GameObject { get; }
    public abstract void OnGetFromPool();
    public abstract void OnReturnToPull();
    public abstract bool TryShowRecipe(BelvaTro.RecipeTypeID recipeTypeId);
}
