/*
 * Fills the Locked state of an event row with its title, inactive image and one locker per trophy
 * requirement, matching the checks in SpecialCoopItem.Init. Lockers are activated clones of
 * lockerPrefab placed under its parent. Each Execute and OnClose destroys the previous clones
 * first, so they never pile up.
 */
using System.Collections.Generic;
using CookingFriends.UI;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;
using Event = ZalvoNix.Event;

public class SpecialCoopItemLockedState : SpecialUiStateLogic
{
    [SerializeField] private Image eventImage;
    [SerializeField] private Text nameText;
    [SerializeField] private GameObject lockerPrefab;
    
    private Event eventConfig;
    private List<SpecialLocker> items = new List<SpecialLocker>();
        
    public override void Execute(object[] args = null)
    {
        CleatItems();
        eventConfig = (Event) args[0];
        nameText.text = eventConfig.Title;
        eventImage.sprite = Game.Configs.EventConfigDB.GetInactiveImageSprite(eventConfig.ImageName);

        var trophyRequirement = eventConfig.TrophyRequirement;
        if (trophyRequirement.RestaurantTypeID != 0)
        {
            var go = Instantiate(lockerPrefab, lockerPrefab.transform.parent);
            go.gameObject.SetActive(true);
            var locker = go.GetComponent<SpecialLocker>();
            locker.Init("Total \ntrophies", trophyRequirement.RequiredTrophyCount);
            items.Add(locker);
        }
        
        foreach (var kitchen in trophyRequirement.KitchenTypeID)
        {
            var go = Instantiate(lockerPrefab, lockerPrefab.transform.parent);
            go.gameObject.SetActive(true);
            var locker = go.GetComponent<SpecialLocker>();
            // Kitchen lockers use the localized string keyed by the kitchen ID's text; every
            // locker shows the same RequiredTrophyCount.
            var name = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(kitchen.ToString());
            locker.Init(name, trophyRequirement.RequiredTrophyCount);
            items.Add(locker);
        }
    }

    public override void OnClose()
    {
        base.OnClose();
        CleatItems();
    }

    private void CleatItems()
    {
        items.ForEach(i =>
        {
            Destroy(i.gameObject);
        });
        items.Clear();
    }
}
