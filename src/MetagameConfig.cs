/*
 * Holds three lists of kitchen sprites (normal, big and gray) in a ScriptableObject asset, with
 * each entry keyed by a kitchen type. Each getter searches only its own list with List.Find and
 * returns the sprite of the first entry for that kitchen, or null when the list has none.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using BelvaTro;
using ZalvoNix;

[Serializable]
public class KitchenViewConfig
{
    public Sprite sprite;
    public KitchenTypeID kitchen;
}

public class KitchenConfigDB : ScriptableObject
{
    [SerializeField] private List<KitchenViewConfig> kitchenViews;
    [SerializeField] private List<KitchenViewConfig> kitchenBigViews;
    [SerializeField] private List<KitchenViewConfig> kitchenGrayViews;
    
    public Sprite GetSprite(KitchenTypeID id)
    {
        var kitchen = kitchenViews.Find(i => i.kitchen == id);
        if (kitchen != null)
        {
            return kitchen.sprite;
        }
        return null;
    }

    public Sprite GetBigSprite(KitchenTypeID id)
    {
        var kitchen = kitchenBigViews.Find(i => i.kitchen == id);
        if (kitchen != null)
        {
            return kitchen.sprite;
        }
        return null;
    }

    public Sprite GetGraySprite(KitchenTypeID id)
    {
        var kitchen = kitchenGrayViews.Find(i => i.kitchen == id);
        if (kitchen != null)
        {
            return kitchen.sprite;
        }
        return null;
    }
}
