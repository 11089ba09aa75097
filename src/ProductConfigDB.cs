/*
 * Asset settings for mixed product prefabs. Each entry pairs a prefab path with the product types
 * it combines, and the database prefixes paths with a products directory.
 */
using System.Collections.Generic;
using CookingFriends;
using UnityEngine;

[System.Serializable]
public class ProductMixPrefab
{
    public string path;
    public List<BelvaTro.ProductTypeID> types;

    private string prefabName;

    public string GetPrefabName()
    {
        if (string.IsNullOrEmpty(this.prefabName))
        {
            // Cached text after the last slash, so "a/b" gives "b"; a path with no slash is
            // returned whole.
            this.prefabName = this.path.Substring(this.path.LastIndexOf("/") + 1);
        }

        return this.prefabName;
    }
}

public class ProductConfigDB : ScriptableObject
{
    public List<ProductMixPrefab> productMixPrefabs;
    public string productsDirectory = "Restaurant/Arena/Products";

    public string GetFullPath(ProductMixPrefab productMixPrefab)
    {
        return string.Format("{0}/{1}", this.productsDirectory, productMixPrefab.path);
    }
}
