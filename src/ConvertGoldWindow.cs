/*
 * Converts gems into enough gold to cover a shortfall. Init works out the gem price and the gold
 * it buys from the configured exchange rate, and shows both. Convert logs the analytics, then asks
 * the server to make the exchange. When the server answers, it closes the popup and runs the
 * finish callback if a response came back. Init must run before Convert, because Convert reads the
 * gold and gems amounts that Init stored.
 */
using System;
using CookingFriends;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

public class ConvertGoldWindow : BaseWindow
{
    [SerializeField]
    private Text rewardText;
    [SerializeField]
    private Text priceText;

    private int gold;
    private int gems;

    /// <summary>
    /// Passed as the only analytics parameter for both currency events that Convert logs.
    /// </summary>
    private string conversionContext;

    /// <summary>
    /// Cleared after the first completed exchange answer, so it runs at most once per Init.
    /// </summary>
    private Action finishAction;

    public void Init(int goldNeed, Action finish, string context)
    {
        finishAction = finish;
        conversionContext = context;

        // Fills the gold and gems fields that Convert later pays out and charges.
        ConvertGemsToGold(goldNeed, out gold, out gems);

        rewardText.text = gold.ToString();
        priceText.text = gems.ToString();
    }

    public override void OnClose()
    {

    }

    public override void UpdateWindow()
    {

    }

    /// <summary>
    /// Buys whole gems until the bought gold reaches goldNeed, so gold can come out above the need.
    /// For example, with goldNeed 250 and rate 100, gems becomes 3 and gold becomes 300.
    /// </summary>
    public void ConvertGemsToGold(int goldNeed, out int gold, out int gems)
    {
        double rate = Game.Configs.Get<ExchangeRatesConfigEntity>().GetRateValue(ExchangeType.GemToGold);

        gems = 0;
        var gb = 0d;

        // A zero or negative rate would never let gb grow, so the loop is skipped and the result
        // is 0 gems and 0 gold.
        if (rate > 0)
        {
            while (gb < goldNeed)
            {
                gb += rate;
                ++gems;
            }
        }

        gold = Mathf.RoundToInt((float) gb);
    }

    public void Convert()
    {
        // Checked on the client before anything is built or logged.
        if (Game.Profile.Gems.Value < gems)
        {
            MessageManager.Instance.ShowMessage("Not enough gems", "FlyingTextShop");

            return;
        }

        var goldToken = new Token
        {
            Count = (uint)gold,
            TokenTypeID = TokenTypeID.Gold
        };

        var reward = new Reward();

        reward.Tokens.Add(goldToken);

        var gemsToken = new Token
        {
            Count = (uint)gems,
            TokenTypeID = TokenTypeID.Gem
        };

        var price = new Price();

        price.Tokens.Add(gemsToken);

        // Both currency events are logged before the server confirms the exchange. Each "after"
        // value is the predicted balance once the exchange has gone through.
        uint prevValue = (uint)gold;
        var after = Game.Profile.Gold.Value + prevValue;

        var parametersJson = new System.Collections.Generic.List<System.Object>()
        {
            conversionContext
        };

        CFAnalytic.EarnVirtualCurrency("coins", "change_gems", prevValue, after, parametersJson);

        prevValue = (uint)gems;
        after = Game.Profile.Gems.Value - prevValue;

        CFAnalytic.SpendVirtualCurrency("crystals", "change_gems", prevValue, after, parametersJson);

        Game.Gizmo.CfglService.MakeExchange(ExchangeType.GemToGold, price, reward, (code, response) =>
        {
            // A second press while the exchange runs is refused at once; the popup and finishAction
            // wait for the first press's answer.
            if (code == Core.Context.Error.AlreadyRunning)
            {
                return;
            }

            // Closes the popup both on success and when the response is null.
            Game.Windows.CloseTopPop();

            if (response != null)
            {
                finishAction();
            }

            finishAction = null;
        });
    }

    public void Close()
    {
        Game.Windows.CloseTopPop();
    }
}
