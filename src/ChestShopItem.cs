/*
 * Shop card for a chest lot. The icon and background come from the book config by lot group, and
 * the footer shows the localized product name. A click opens the chest purchase popup instead of
 * going through the base selection path.
 */
using ZalvoNix;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

public class ChestShopItem : BaseShopItem<LotType, ShopAllTab>
{
    [SerializeField]
    private Image background;
    [SerializeField] 
    private Color enabledColor;
    [SerializeField] 
    private Color disabledColor;
    
    public override void PostInitialize()
    {
        ItemIcon.sprite = Game.Configs.BookDB.GetShopSprite((int) Data.LotGroupID);
        FooterText.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(Data.ProductID);
        background.sprite = Game.Configs.BookDB.GetShopBackgroundSprite((int)Data.LotGroupID);
        background.SetNativeSize();
        ShowPriceLabel(Data.Price);
    }

    /// <summary>
    /// Only builds the price entries, leaving out the base version's state, count and footer
    /// changes.
    /// </summary>
    protected override void ShowPriceLabel(Price price)
    {
        CreatePriceStorages(price);
    }

    public override int PreLoadSize
    {
        get { return 5; }
    }

    public override string GetTypeName()
    {
        return Data.ProductID;
    }

    public override void ClearNotifications()
    {
    }

    public override void Select()
    {
        Game.Windows.ShowPopUp<BuyChestWindow>().Init(Data);
    }
}
