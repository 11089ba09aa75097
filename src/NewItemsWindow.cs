using System;
using System.Collections.Generic;
using BelvaTro;
using CookingFriends;
using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Popup after a won level: the devices the level gave for free and the devices the shop offers
/// from the next level on, with an optional chef's line above them.
/// </summary>
public class NewItemsWindow : BaseWindow
{
    [SerializeField] private GameObject chefObject;
    [SerializeField] private Text chefText;
    [SerializeField] private GameObject rewardObject;
    [SerializeField] private Transform rewardContainer;
    [SerializeField] private GameObject newItemsObject;
    [SerializeField] private Transform newItemsContainer;
    /// <summary>
    /// Template cloned once per item: the device picture and its count.
    /// </summary>
    [SerializeField] private ShopPriceStorage itemTemplate;

    private readonly List<ShopPriceStorage> items = new List<ShopPriceStorage>();

    /// <summary>
    /// Raised when the player leaves the popup.
    /// </summary>
    public event Action OnExit;

    /// <summary>
    /// An empty text hides the chef. Rewards are those of the level itself; new shop devices are
    /// those whose required level is the next one, as the shop's notifications count them.
    /// </summary>
    public void Initialize(string text, KitchenTypeID kitchenTypeId, uint levelId)
    {
        chefObject.SetActive(!string.IsNullOrEmpty(text));
        chefText.text = text;

        ClearItems();

        var levelIndex = Game.Configs.Get<LevelConfigEntity>().GetLevelIndex(kitchenTypeId, levelId);
        var shopContent = Game.Configs.Get<ShopContentConfigEntity>();

        var rewards = shopContent.GetRewardDevicesForLevel(kitchenTypeId, levelIndex);
        var newDevices = shopContent.GetNewDevicesForLevel(kitchenTypeId, levelIndex + 1);

        rewardObject.SetActive(rewards.Count > 0);
        newItemsObject.SetActive(newDevices.Count > 0);
        rewards.ForEach(i => CreateItem(i, rewardContainer));
        newDevices.ForEach(i => CreateItem(i, newItemsContainer));
    }

    public override void OnClose()
    {
    }

    public override void UpdateWindow()
    {
    }

    [UsedImplicitly]
    public void Exit()
    {
        Game.Windows.CloseTopPop();
        OnExit?.Invoke();
    }

    private void CreateItem(NewDeviceItem item, Transform container)
    {
        var storage = Instantiate(itemTemplate.gameObject).GetComponent<ShopPriceStorage>();
        storage.transform.SetParent(container, false);
        storage.gameObject.SetActive(true);
        storage.PriceImage.sprite = Game.Configs.ShopConfig.GetSprite(item.type);
        // Shown as "x" and the count, e.g. "x2".
        storage.PriceText.text = "x" + item.count;
        items.Add(storage);
    }

    private void ClearItems()
    {
        foreach (var item in items)
        {
            Destroy(item.gameObject);
        }

        items.Clear();
    }
}
