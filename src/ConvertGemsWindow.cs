/*
 * Shows a popup that either closes itself or switches to the shop, opening the equipment tab and
 * hiding the tab bar's active marker.
 */
using CookingFriends.UI;

public class ConvertGemsWindow : BaseWindow
{
	public override void OnClose()
	{
	}

	public override void UpdateWindow()
	{
	}

	public void Close()
	{
		Game.Windows.CloseTopPop();
	}

	public void OpenShop()
	{
		Game.Windows.GetPanel<FooterPanel>().OpenShop();
		var shopWindow = Game.Windows.GetWindow<ShopWindow>();
		var shopEquipmentTab = shopWindow.Tabs.Get<ShopEquipmentTab>();
		shopWindow.Tabs.TabClick(shopEquipmentTab);
		shopWindow.Tabs.ShowActive(false);
	}
}
