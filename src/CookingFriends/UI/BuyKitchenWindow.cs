/*
 * A popup for buying a kitchen. Opening it shows the hot dog kitchen's gold price, colored by
 * whether the profile can afford it, and lets a tap on the background close all popups. BuyKitchen
 * takes any kitchen id. When gold is short, it opens the gold conversion window with the shortfall
 * and buys once the conversion completes; otherwise it buys at once. Both paths then switch to the
 * story window. The purchase activates the kitchen locally before the server replies.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
	public class BuyKitchenWindow : BaseWindow
	{
		[SerializeField]
		[UsedImplicitly]
		private Text kitchenCost;
		[SerializeField]
		[UsedImplicitly]
		private Text unlockText;
		[SerializeField]
		[UsedImplicitly]
		private WindowsBackground windowsBackground;
		[SerializeField]
		[UsedImplicitly]
		private Color lockedColor;

		public override void OnOpen()
		{
			base.OnOpen();
			// The displayed price is always the hot dog kitchen's, whatever id BuyKitchen later
			// receives.
			ZalvoNix.ShopKitchen kitchenConfig = Game.Configs.Get<ShopContentConfigEntity>().GetKitchenConfig(BelvaTro.KitchenTypeID.HotdogKitchen);
			uint num = ProfileEx.Gold(kitchenConfig.Price);
			bool flag = Game.Profile.Gold.Value >= num;
			this.kitchenCost.text = num.ToString();
			if (flag)
			{
				this.kitchenCost.color = UnityEngine.Color.white;
				this.unlockText.color = UnityEngine.Color.white;
			}
			else
			{
				this.unlockText.color = this.lockedColor;
				this.kitchenCost.color = this.lockedColor;
			}
			// A new delegate over the same method compares equal, so the matching -= in OnClose
			// removes this handler.
			this.windowsBackground.OnClickDown += new Action<UnityEngine.EventSystems.PointerEventData>(this.Close);
		}

		public override void OnClose()
		{
			this.windowsBackground.OnClickDown -= new Action<UnityEngine.EventSystems.PointerEventData>(this.Close);
		}

		public override void UpdateWindow()
		{
		}

		[UsedImplicitly]
		public void Close()
		{
			// A parameterless overload for UI buttons, which have no pointer data to pass.
			this.Close(null);
		}

		private void Close(UnityEngine.EventSystems.PointerEventData pointerEventData)
		{
			Game.Windows.CloseAllPopUps();
		}

		public void BuyKitchen(int kitchenId)
		{
			ZalvoNix.ShopKitchen kitchenConfig = Game.Configs.Get<ShopContentConfigEntity>().GetKitchenConfig((BelvaTro.KitchenTypeID)kitchenId);
			uint num = ProfileEx.Gold(kitchenConfig.Price);
			if (Game.Profile.Gold.Value < num)
			{
				// Passes the shortfall. For example, a price of 1000 with 700 gold passes 300, and
				// since gold is below the price here, the uint subtraction stays positive. The
				// callback performs the purchase and the window switch.
				Game.Windows.ShowPopUp<ConvertGoldWindow>().Init((int)(num - Game.Profile.Gold.Value), delegate
				{
					this.BuyKitchenRequest((uint)kitchenId, kitchenConfig);
					Game.Windows.SetWindow<StoryWindow>();
				}, "buy_kitchen");
			}
			else
			{
				// The window switches right after sending, without waiting for the server's reply.
				this.BuyKitchenRequest((uint)kitchenId, kitchenConfig);
				Game.Windows.SetWindow<StoryWindow>();
			}
		}
        
		private void BuyKitchenRequest(uint kitchenId, ZalvoNix.ShopKitchen kitchenConfig)
		{
			// Only KitchenTypeID depends on the argument; the other fields are the same for every
			// kitchen purchase.
			DradeRix.MakeInGamePurchaseRequest.Types.ExtraParams extraParams = new DradeRix.MakeInGamePurchaseRequest.Types.ExtraParams
			{
				RestaurantTypeID = 1u,
				KitchenTypeID = kitchenId,
				ContentType = 4u,
				ContentIndex = 1u
			};
			BelvaTro.KitchenTypeID kitchenType = (BelvaTro.KitchenTypeID)kitchenId;
			// The kitchen space is locked and the kitchen activated locally before the server
			// answers. A successful response releases the lock on the next server sync; a failed one
			// releases it at once and takes the server's kitchens back.
			Game.Profile.KitchenSpace.Lock();
			Game.Profile.KitchenSpace.SetActiveKitchen(kitchenType, BelvaTro.KitchenFormID.Small);
			Game.Gizmo.CfglService.MakeInGamePurchase(string.Empty, extraParams, 0u, delegate(int i, DradeRix.MakeInGamePurchaseResponse response)
			{
				if (response != null)
				{
					Game.Profile.KitchenSpace.UnlockNextServerSync();
					// The server is told the active kitchen only after a successful purchase, and
					// its reply is ignored.
					Game.Gizmo.CfglService.SetActiveKitchen(kitchenId, delegate(int i1, DradeRix.SetActiveKitchenResponse response1)
					{
					});
                    List<object> param = new List<object>
                    {
                        kitchenId
                    };
                    // The balance is read inside the callback, after the purchase response has
                    // arrived.
                    var kitchenPrice = ProfileEx.Gold(kitchenConfig.Price);
                    var kitchenBalance = Game.Profile.Gold.Value;
					CFAnalytic.SpendVirtualCurrency("coins", "buy_kitchen", kitchenPrice, kitchenBalance, param);
					CFAnalytic.BuyKitchen(kitchenId);
				}
				else
				{
					Game.Profile.KitchenSpace.Unlock();
				}
			});
		}
	}
}
