/*
 * Wraps the current game-base and shared profile documents from the services and exposes each
 * tracked value as a Holder. Every Holder starts from the document's current value. It carries a
 * callback that re-reads that value from whatever object ProfileBase or ProfileShared points at
 * when the callback is called. So replacing either document, as ProfileFacade does on a full
 * snapshot, is picked up on the next refresh. Gold, Gems and Tickets are derived from token
 * entries through the ProfileEx readers.
 */
using CookingFriends.Profile;
using TelteVio;

public class ServerProfile
{
    private PDataGameBase profileBase;

    public readonly Holder<uint> Gold;
    public readonly Holder<uint> Gems;
    public readonly Holder<uint> Tickets;
    public readonly Holder<Chests> Chests;
    public readonly Holder<Energy> Energy;
    public readonly Holder<Settings> SharedSettings;
    public readonly Holder<DailyLevels> DailyLevels;
    public readonly Holder<KitchenSpace> KitchenSpace;
    public readonly Holder<Stats> Stats;
    public readonly Holder<RecipesList> Recipes;
    public readonly Holder<Inventory> Inventory;
    public readonly Holder<Quests> Quests;
    public readonly Holder<Events> Events;
    public readonly Holder<Achievements> Achievements;

    public PDataGameBase ProfileBase
    {
        get { return profileBase; }
        set { profileBase = value; }
    }

    public PDataShared ProfileShared { get; set; }

	/// <summary>
	/// Both documents must already be available from the services, since the holders are seeded
	/// from them here. The holders are readonly, so they are set once.
	/// </summary>
	public ServerProfile()
	{
		profileBase = Game.Gizmo.CfglService.PDataGameBase;
		ProfileShared = Game.Gizmo.ProfileService.PDataShared;

        // Token amounts are computed once here; later changes reach a holder only through its
        // update callback.
        Gold = new Holder<uint>(ProfileBase.Gold(), OnUpdateGoldAction);
        Gems = new Holder<uint>(ProfileBase.Gems(), OnUpdateGemsAction);
        Tickets = new Holder<uint>(ProfileBase.Tickets(), OnUpdateTicketsAction);
        Chests = new Holder<Chests>(ProfileBase.Chests, OnUpdateChestsAction);
        Energy = new Holder<Energy>(ProfileBase.Energy, OnUpdateEnergyAction);
        SharedSettings = new Holder<Settings>(ProfileShared.Settings, OnUpdateSettings);
        DailyLevels = new Holder<DailyLevels>(profileBase.DailyLevels, OnUpdateDailyLevels);
        // This holder is fed from the document's Kitchens member.
        KitchenSpace = new Holder<KitchenSpace>(profileBase.Kitchens, OnUpdateActiveKitchenId);
        Stats = new Holder<Stats>(ProfileBase.Stats, OnUpdateLevelProgressAction);
        Recipes = new Holder<RecipesList>(ProfileBase.Recipes, OnUpdateRecipes);
        Inventory = new Holder<Inventory>(ProfileBase.Inventory, OnUpdateInventory);
        Quests = new Holder<Quests>(ProfileBase.Quests, OnUpdateQuests);
        Events = new Holder<Events>(ProfileBase.Events, OnUpdateEvents);
        Achievements = new Holder<Achievements>(ProfileBase.Achievements, OnUpdateAchievements);
    }

    /// <summary>
    /// Each callback overwrites its holder with the value from the current document, not from the
    /// document seen at construction.
    /// </summary>
    private void OnUpdateChestsAction()
    {
        Chests.Value = ProfileBase.Chests;
    }

    private void OnUpdateGoldAction()
    {
        Gold.Value = ProfileBase.Gold();
    }

    private void OnUpdateGemsAction()
    {
        Gems.Value = ProfileBase.Gems();
    }

    private void OnUpdateTicketsAction()
    {
        Tickets.Value = ProfileBase.Tickets();
    }

    private void OnUpdateEnergyAction()
    {
        Energy.Value = ProfileBase.Energy;
    }

    private void OnUpdateLevelProgressAction()
    {
        Stats.Value = ProfileBase.Stats;
    }

    private void OnUpdateActiveKitchenId()
    {
        KitchenSpace.Value = profileBase.Kitchens;
    }

    private void OnUpdateDailyLevels()
    {
        DailyLevels.Value = profileBase.DailyLevels;
    }

    private void OnUpdateSettings()
    {
        SharedSettings.Value = ProfileShared.Settings;
    }

    private void OnUpdateInventory()
    {
        Inventory.Value = ProfileBase.Inventory;
    }

    private void OnUpdateRecipes()
    {
        Recipes.Value = ProfileBase.Recipes;
    }

    private void OnUpdateQuests()
    {
        Quests.Value = ProfileBase.Quests;
    }

    private void OnUpdateEvents()
    {
        Events.Value = ProfileBase.Events;
    }

    private void OnUpdateAchievements()
    {
        Achievements.Value = ProfileBase.Achievements;
    }
}
