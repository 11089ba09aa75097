using System.Collections.Generic;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Collection view for one kitchen's recipes: a header with the kitchen's name and how many of
/// its recipes are collected, then the recipe cards. Items are reused by recipe type across Init
/// calls.
/// </summary>
public class KitchenCollection : IRecipeCollection
{
    [SerializeField]
    private Transform container;

    [SerializeField]
    private Text kitchenNameText;

    [SerializeField]
    private Text collectedCountText;

    private BelvaTro.KitchenTypeID kitchenId;

    private List<RecipeCollectionItem> items = new List<RecipeCollectionItem>();

    public override BelvaTro.KitchenTypeID KitchenTypeId
    {
        get
        {
            return this.kitchenId;
        }
    }

    public override void Init(BelvaTro.KitchenTypeID kitchenTypeId, List<BelvaTro.RecipeTypeID> recipeTypes, List<TelteVio.Recipe> recipes, ExpandedScrollRect scrollRect, bool isSilent)
    {
        this.HasNewItems = false;
        this.InitializeScroll(scrollRect);
        this.kitchenId = kitchenTypeId;

        this.kitchenNameText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(kitchenTypeId.ToString()).ToUpper();
        // recipes holds the collected ones among recipeTypes, e.g. "3/12".
        this.collectedCountText.text = recipes.Count + "/" + recipeTypes.Count;

        foreach (var recipeTypeId in recipeTypes)
        {
            var instance = this.items.Find(i => i.RecipeTypeID == recipeTypeId);
            if (instance == null)
            {
                instance = Game.UIPool.GetElement<RecipeCollectionItem>("RecipeCollectionItem", this.container, false, true);
                this.items.Add(instance);
            }

            var isNew = Game.Profile.Local.Notifications.Recipes.Contains(kitchenTypeId, recipeTypeId.ToString());
            instance.Init(kitchenTypeId, recipeTypeId, isNew);
            if (isNew) this.HasNewItems = true;
        }
        // Layout is rebuilt so the parent window can measure this collection right after Init.
        LayoutRebuilder.ForceRebuildLayoutImmediate(this.container.GetComponent<RectTransform>());
        if (isSilent == false)
        {
            foreach (var item in items)
            {
                item.ClearNotifications();
            }
        }
    }

    #region IPoolable

    public override int PreLoadSize { get { return 2; } }

    public override GameObject GameObject { get { return this.gameObject; } }

    public override void OnGetFromPool()
    {
    }

    /// <summary>
    /// Items go back to the pool with the collection, so a reused collection starts empty.
    /// </summary>
    public override void OnReturnToPull()
    {
        foreach (var item in this.items)
        {
            Game.UIPool.ReleaseElement(item);
        }
        this.items.Clear();
    }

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
