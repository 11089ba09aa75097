using System.Collections.Generic;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Collection view for one kitchen's recipes: the common list under a header with the kitchen's
/// name and how many of its recipes are collected.
/// </summary>
public class KitchenCollection : CommonCollection
{
    [SerializeField]
    private Text kitchenNameText;

    [SerializeField]
    private Text collectedCountText;

    public override void Init(BelvaTro.KitchenTypeID kitchenTypeId, List<BelvaTro.RecipeTypeID> recipeTypes, List<TelteVio.Recipe> recipes, ExpandedScrollRect scrollRect, bool isSilent)
    {
        this.kitchenNameText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(kitchenTypeId.ToString()).ToUpper();
        // recipes holds the collected ones among recipeTypes, e.g. "3/12".
        this.collectedCountText.text = recipes.Count + "/" + recipeTypes.Count;
        base.Init(kitchenTypeId, recipeTypes, recipes, scrollRect, isSilent);
    }

    public override int PreLoadSize { get { return 2; } }
}
