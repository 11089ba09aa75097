/*
 * Top chefs tab: on open it asks the ladder manager for the ladder. When the ladder arrives, it
 * rebuilds one pooled row per entry with its place and shows a separate row for the player when
 * the player's id is in the ladder. Ladder events are subscribed in Init and stay subscribed
 * whether or not the tab is open. A failed fetch falls back to asking for the default ladder.
 */
using System.Collections.Generic;
using CookingFriends.UI;
using ZalveRel;
using UnityEngine;

public class UiTopChefsTab : UiBaseTab
{
    [SerializeField] private TopChefsItem playerRating;

    private List<TopChefsItem> items = new List<TopChefsItem>();

    public override void Init()
    {
        base.Init();

        Game.Gizmo.LadderManager.OnGetLadder += OnGetLadder;
        Game.Gizmo.LadderManager.OnCantGetLadder += OnCantGetLadder;
        Game.Gizmo.LadderManager.OnLadderManagerError += OnLadderManagerError;
    }

    public override void UpdateNotifications()
    {

    }

    public override void UpdateTab()
    {

    }

    protected override bool IsLockedTab()
	{
	    return false;
	}

    public override void Open(bool isSilent)
    {
        base.Open(isSilent);

        Game.Gizmo.LadderManager.GetLadder();
    }

    private void OnCantGetLadder()
    {
        Game.Gizmo.LadderManager.GetDefaultLadder();
    }

    public void OnGetLadder()
    {
        var ladder = Game.Gizmo.LadderManager.Ladder;
        // Old rows go back to the pool and the player row is hidden first, so a ladder without the
        // player leaves no old player row showing.
        foreach (var item in items)
        {
            Game.UIPool.ReleaseElement(item);
        }
        items.Clear();
        playerRating.gameObject.SetActive(false);

        // Dense ranking over the ladder in the order given: equal ratings share a place, and the
        // next distinct rating takes the next place. For example, 900, 900, 750 give places 1, 1,
        // 2. The first entry takes place 1 whatever its rating, 0 included.
        var place = 0;
        var previousRating = 0L;
        foreach (var entry in ladder)
        {
            var item = UiItemsFactory.CreateItem<TopChefsItem, GetRecordsResponse.Types.Entry, UiTopChefsTab>(Container, entry, this, "TopChefItem");
            if (place == 0 || previousRating != entry.Rating)
            {
                previousRating = entry.Rating;
                place++;
            }
            
            item.ChefPlace = place;
            item.IsPlayer = entry.UserID == Game.Profile.SharedSettings.UserId;
            item.UserId = entry.UserID;
            items.Add(item);


            if (entry.UserID == Game.Profile.SharedSettings.UserId)
            {
                playerRating.gameObject.SetActive(true);
                // The separate player row gets the same place as the player's row in the list.
                playerRating.Initialize(entry, this);
                playerRating.ChefPlace = place;
            }
        }
    }

    private void OnLadderManagerError(int code, string message)
    {
        // Timeout and running codes only log a warning; any other code shows the returned message
        // to the user.
        if (code == BelteDex.ResponseCode.TIMEOUT)
        {
            Debug.LogWarning("REQUEST_TIMEOUT");
            return;
        }

        if (code == BelteDex.ResponseCode.RUNNING)
        {
            Debug.LogWarning("REQUEST_RUNNING");
            return;
        }

        SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage(message, "FlyingTextShop");
    }
}
