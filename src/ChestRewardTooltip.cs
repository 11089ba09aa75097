using System.Collections.Generic;
using CookingFriends.UI;
using Google.Protobuf.Collections;
using UnityEngine;

/// <summary>
/// A balloon listing the chests a quest or achievement gives, each as its picture and count.
/// </summary>
public class ChestRewardTooltip : Baloon
{
    [SerializeField] private Transform container;
    /// <summary>
    /// Template cloned once per chest.
    /// </summary>
    [SerializeField] private ShopPriceStorage chestTemplate;

    private readonly List<ShopPriceStorage> chests = new List<ShopPriceStorage>();

    public void SetChests(RepeatedField<ZalvoNix.Chest> rewardChests)
    {
        foreach (var chest in chests)
        {
            Destroy(chest.gameObject);
        }

        chests.Clear();

        foreach (var chest in rewardChests)
        {
            var storage = Instantiate(chestTemplate.gameObject).GetComponent<ShopPriceStorage>();
            storage.transform.SetParent(container, false);
            storage.gameObject.SetActive(true);
            storage.PriceImage.sprite = Game.Configs.BookDB.GetSprite((int) chest.ChestID);
            // Shown as "x" and the count, e.g. "x2".
            storage.PriceText.text = "x" + chest.Count;
            chests.Add(storage);
        }
    }
}
