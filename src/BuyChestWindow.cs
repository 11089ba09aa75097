/*
 * Fills a chest-lot purchase popup from one lot: a localized title, a shop icon, a price in gold
 * or gems that is colored by whether the profile can afford it, a card count, and one rarity badge
 * each for the guaranteed epic and legendary cards summed over the lot's chests. Opening the
 * window makes a tap on its background close all popups, and closing it removes that handler. Buy
 * compares the gem balance with the lot's gem price and then either sends the purchase request or
 * shows a flying message. Init has to run before Buy, because Buy reads the lot that Init stores.
 */
using System;
using CookingFriends;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class BuyChestWindow : BaseWindow
{
	[SerializeField]
	private WindowsBackground back;
	[SerializeField]
	private Text headerText;
	[SerializeField]
	private Image iconImage;
	[SerializeField]
	private Text countText;
	[SerializeField]
	private Text priceText;
	[SerializeField]
	private Image priceImage;
	[SerializeField]
	private RectTransform rarityContainer;
	[SerializeField]
	private GameObject rarityPrefab;
	[SerializeField]
	private Color enabledColor;
	[SerializeField]
	private Color disabledColor;
	/// <summary>
	/// Set by Init and read by Buy.
	/// </summary>
	private ZalvoNix.LotType lot;

	public void Init(ZalvoNix.LotType lot)
	{
		this.headerText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(lot.ProductID);
		this.iconImage.sprite = Game.Configs.BookDB.GetShopSprite((int)lot.LotGroupID);
		this.lot = lot;
		// Gold is used whenever the gold part of the price is above zero, and gems otherwise. For
		// example, a price of 0 gold and 50 gems shows 50 with the gem sprite.
		BelvaTro.TokenTypeID tokenTypeID = (!(ProfileEx.Gold(lot.Price) > 0u)) ? BelvaTro.TokenTypeID.Gem : BelvaTro.TokenTypeID.Gold;
		uint num = (!(ProfileEx.Gold(lot.Price) > 0u)) ? ProfileEx.Gems(lot.Price) : ProfileEx.Gold(lot.Price);
		this.priceText.text = num.ToString();
		this.priceImage.sprite = Game.Configs.ShopConfig.GetSprite(tokenTypeID);
		if (tokenTypeID == BelvaTro.TokenTypeID.Gold)
		{
			this.priceText.color = ((Game.Profile.Gold.Value < num) ? this.disabledColor : this.enabledColor);
		}
		else
		{
			this.priceText.color = ((Game.Profile.Gems.Value < num) ? this.disabledColor : this.enabledColor);
		}
		int num2 = 0;
		int num3 = 0;
		foreach (ZalvoNix.Chest chest in lot.Reward.Chests)
		{
			ZalvoNix.ChestConfig chestConfig = Game.Configs.Get<ChestConfigEntity>().FindChest(chest.ChestID);
			BelvaTro.ChestTypeID chestTypeID = chestConfig.ChestTypeID;
			int minCardsCount = Game.Configs.Get<ChestParamimeVoEntity>().GetMinCardsCount(chestTypeID);
			// This is overwritten for every chest, so with several chests the text shows the
			// minimum card count of the last chest.
			this.countText.text = minCardsCount.ToString();
			// num2 totals the guaranteed legendary cards and num3 the guaranteed epic cards over
			// all chests in the lot.
			num2 += Game.Configs.Get<ChestParamimeVoEntity>().GetMinRarityCount(chestTypeID, BelvaTro.RarityTypeID.Legendary);
			num3 += Game.Configs.Get<ChestParamimeVoEntity>().GetMinRarityCount(chestTypeID, BelvaTro.RarityTypeID.Epic);
		}
		// Removes the badges left by an earlier Init so that repeated calls don't stack them.
		// Unity's Destroy is deferred to the end of the frame.
		foreach (UnityEngine.Object obj in this.rarityContainer)
		{
			UnityEngine.Object.Destroy(((Transform)obj).gameObject);
		}
		// Hides the whole rarity row when neither count is positive.
		this.rarityContainer.parent.gameObject.SetActive(num2 > 0 || num3 > 0);
		// The epic badge is created before the legendary one, so it comes first in the container's
		// child order.
		if (num3 > 0)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this.rarityPrefab);
			gameObject.SetActive(true);
			gameObject.transform.SetParent(this.rarityContainer);
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;
			gameObject.GetComponent<CardRarity>().Init(num3, BelvaTro.RarityTypeID.Epic);
		}
		if (num2 > 0)
		{
			GameObject gameObject2 = UnityEngine.Object.Instantiate<GameObject>(this.rarityPrefab);
			gameObject2.SetActive(true);
			gameObject2.transform.SetParent(this.rarityContainer);
			gameObject2.transform.localPosition = Vector3.zero;
			gameObject2.transform.localScale = Vector3.one;
			gameObject2.GetComponent<CardRarity>().Init(num2, BelvaTro.RarityTypeID.Legendary);
		}
	}

	public override void OnOpen()
	{
		base.OnOpen();
		// OnClose removes this same handler, so reopening the window doesn't subscribe it twice.
		this.back.OnClickDown += this.Exit;
	}

	public override void OnClose()
	{
		this.back.OnClickDown -= this.Exit;
	}

	public override void UpdateWindow()
	{
	}

	public void Close()
	{
		Game.Windows.CloseAllPopUps();
	}

	public void Buy()
	{
		uint num = ProfileEx.Gems(this.lot.Price);
		if (Game.Profile.Gems.Value >= num)
		{
			// The purchase response is not handled here, and the popup stays open.
			Game.Gizmo.CfglService.MakeInGamePurchase(this.lot.ProductID, null, 0u, delegate(int i, DradeRix.MakeInGamePurchaseResponse response)
			{
			});
		}
		else
		{
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Not enough gems!", "FlyingTextShop");
        }
    }

	private void Exit(PointerEventData eventData)
	{
		Game.Windows.CloseAllPopUps();
	}
}
