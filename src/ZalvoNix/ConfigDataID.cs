/*
 * Protobuf enum identifying each kind of configuration data, from UnitTypes at 1 up to Consumables
 * at 50 with no gaps. Reserved at 0 is what an unset identifier decodes to, so it names no
 * configuration set. The numbers are what travel and may be stored, so members keep their values
 * and new kinds take numbers above 50. All OriginalName strings but two match the C# names
 * exactly, which matters for JSON written by Google.Protobuf.
 */
namespace ZalvoNix
{
	public enum ConfigDataID
	{
		[global::Google.Protobuf.Reflection.OriginalName("ConfigDataIDReserved")]
		Reserved = 0,
		/// <summary>
		/// UnitTypes takes 1, the lowest identifier that names a configuration set.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("UnitTypes")]
		UnitTypes = 1,
		/// <summary>
		/// Global settings
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("Global")]
		Global = 2,
		[global::Google.Protobuf.Reflection.OriginalName("TokenTypes")]
		TokenTypes = 3,
		/// <summary>
		/// Apart from Reserved, UidataTypes is the only member whose C# name differs from its
		/// schema name, UIDataTypes. Enum.ToString gives UidataTypes, while Google.Protobuf JSON
		/// writes and parses UIDataTypes, so string lookups must use the right form.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("UIDataTypes")]
		UidataTypes = 4,
		[global::Google.Protobuf.Reflection.OriginalName("Shop")]
		Shop = 5,
		[global::Google.Protobuf.Reflection.OriginalName("AdsTypes")]
		AdsTypes = 6,
		[global::Google.Protobuf.Reflection.OriginalName("ChestTypes")]
		ChestTypes = 7,
		[global::Google.Protobuf.Reflection.OriginalName("OfferTypes")]
		OfferTypes = 8,
		[global::Google.Protobuf.Reflection.OriginalName("Roulettes")]
		Roulettes = 9,
		[global::Google.Protobuf.Reflection.OriginalName("ConsumableTypes")]
		ConsumableTypes = 10,
		[global::Google.Protobuf.Reflection.OriginalName("Ladder")]
		Ladder = 11,
		[global::Google.Protobuf.Reflection.OriginalName("Invites")]
		Invites = 12,
		[global::Google.Protobuf.Reflection.OriginalName("GameSettings")]
		GameSettings = 13,
		[global::Google.Protobuf.Reflection.OriginalName("Customers")]
		Customers = 14,
		[global::Google.Protobuf.Reflection.OriginalName("Devices")]
		Devices = 15,
		[global::Google.Protobuf.Reflection.OriginalName("Levels")]
		Levels = 16,
		[global::Google.Protobuf.Reflection.OriginalName("Products")]
		Products = 17,
		[global::Google.Protobuf.Reflection.OriginalName("RecipeUpgrades")]
		RecipeUpgrades = 18,
		[global::Google.Protobuf.Reflection.OriginalName("GameRecipes")]
		GameRecipes = 19,
		[global::Google.Protobuf.Reflection.OriginalName("Rewards")]
		Rewards = 20,
		[global::Google.Protobuf.Reflection.OriginalName("Wares")]
		Wares = 21,
		[global::Google.Protobuf.Reflection.OriginalName("Matchmake")]
		Matchmake = 22,
		[global::Google.Protobuf.Reflection.OriginalName("Kitchens")]
		Kitchens = 23,
		[global::Google.Protobuf.Reflection.OriginalName("Restaurants")]
		Restaurants = 24,
		[global::Google.Protobuf.Reflection.OriginalName("ShopContent")]
		ShopContent = 25,
		[global::Google.Protobuf.Reflection.OriginalName("Improvements")]
		Improvements = 26,
		[global::Google.Protobuf.Reflection.OriginalName("ArenasMessages")]
		ArenasMessages = 27,
		[global::Google.Protobuf.Reflection.OriginalName("DropSeq")]
		DropSeq = 28,
		[global::Google.Protobuf.Reflection.OriginalName("RecipeParams")]
		RecipeParams = 29,
		[global::Google.Protobuf.Reflection.OriginalName("UnitLocationMap")]
		UnitLocationMap = 30,
		[global::Google.Protobuf.Reflection.OriginalName("AchievementTypes")]
		AchievementTypes = 31,
		[global::Google.Protobuf.Reflection.OriginalName("MissionTypes")]
		MissionTypes = 32,
		[global::Google.Protobuf.Reflection.OriginalName("QuestTypes")]
		QuestTypes = 33,
		[global::Google.Protobuf.Reflection.OriginalName("QuestSlotTypes")]
		QuestSlotTypes = 34,
		[global::Google.Protobuf.Reflection.OriginalName("KitchenFormsTypes")]
		KitchenFormsTypes = 35,
		[global::Google.Protobuf.Reflection.OriginalName("ChestParamsTypes")]
		ChestParamsTypes = 36,
		[global::Google.Protobuf.Reflection.OriginalName("CollectionRecipes")]
		CollectionRecipes = 37,
		[global::Google.Protobuf.Reflection.OriginalName("MixProduct")]
		MixProduct = 38,
		[global::Google.Protobuf.Reflection.OriginalName("CharactersLocations")]
		CharactersLocations = 39,
		[global::Google.Protobuf.Reflection.OriginalName("SpecialCoopLevels")]
		SpecialCoopLevels = 40,
		[global::Google.Protobuf.Reflection.OriginalName("InitialParams")]
		InitialParams = 41,
		[global::Google.Protobuf.Reflection.OriginalName("ComplexDevices")]
		ComplexDevices = 42,
		[global::Google.Protobuf.Reflection.OriginalName("SpecialCoopEvents")]
		SpecialCoopEvents = 43,
		/// <summary>
		/// SpecialCoopEvents (43) and SpecialCoopEventsSlots (44) are distinct identifiers, as are
		/// QuestTypes (33) and QuestSlotTypes (34); each pair names two separate configuration
		/// sets.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("SpecialCoopEventsSlots")]
		SpecialCoopEventsSlots = 44,
		[global::Google.Protobuf.Reflection.OriginalName("ExchangeRates")]
		ExchangeRates = 45,
		[global::Google.Protobuf.Reflection.OriginalName("ShopRelations")]
		ShopRelations = 46,
		[global::Google.Protobuf.Reflection.OriginalName("UnlockItems")]
		UnlockItems = 47,
		/// <summary>
		/// Daily (48) and DailySchedule (49) likewise carry separate numbers, so data for one is
		/// never found under the other.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("Daily")]
		Daily = 48,
		[global::Google.Protobuf.Reflection.OriginalName("DailySchedule")]
		DailySchedule = 49,
		/// <summary>
		/// Consumables at 50 is the highest value. ConsumableTypes at 10 is a different identifier,
		/// so the two must not be swapped when mapping numbers to data.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("Consumables")]
		Consumables = 50,
	}
}
