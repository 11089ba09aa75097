using CookingFriends.UI;

namespace CookingFriends.Tutorial.Steps
{
    /// <summary>
    /// Sends the player to the shop's equipment tab, where tables are bought.
    /// </summary>
    public class BuyTableStep : BaseMetagameStep<TutorialManager>
    {
        public BuyTableStep() { }

        public override BelvaTro.TutorialStepType Type { get { return BelvaTro.TutorialStepType.BuyTableStep; } }

        protected override bool TryExecuteStep()
        {
            var shopWindow = Game.Windows.GetWindow<ShopWindow>();
            Game.Windows.SetWindow<ShopWindow>();
            shopWindow.Tabs.TabClick(shopWindow.Tabs.Get<ShopEquipmentTab>());
            Game.Profile.Tutorial.AddStepToCompleted(Type);
            return true;
        }
    }
}
