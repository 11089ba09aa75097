/*
 * Maps recipe ids to their sprites through a list stored in a ScriptableObject asset.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class RecipeViewConfig
{
    public Sprite sprite;
    public BelvaTro.RecipeTypeID recipe;
}

public class RecipeConfigDB : ScriptableObject
{
    [SerializeField] private List<RecipeViewConfig> recipesViews;

    public Sprite GetSprite(BelvaTro.RecipeTypeID id)
    {
        // Linear search that returns the first match, or null when the recipe has no entry.
        var view = recipesViews.Find(i => i.recipe == id);
        if (view != null)
            return view.sprite;

        return null;
    }
}
