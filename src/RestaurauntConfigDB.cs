/*
 * Pairs restaurant ids with sprites in an inspector-edited list. GetSprite returns the sprite of
 * the first entry whose id matches, or null when none does.
 */
using System.Collections.Generic;
using UnityEngine;
using BelvaTro;

[System.Serializable]
public class RestaurantViewConfig
{
    public Sprite sprite;
    public RestaurantTypeID restaurant;
}

public class RestaurauntConfigDB : ScriptableObject
{
    [SerializeField] private List<RestaurantViewConfig> restaurantViews;
    public Sprite GetSprite(RestaurantTypeID id)
    {
        var restaurantView = restaurantViews.Find(i => i.restaurant == id);

        if(restaurantView!=null)
        return restaurantView.sprite;
        
        return null;
    }
}
