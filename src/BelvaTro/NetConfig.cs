/*
 * Defines the integer enumerations shared by this game's network and config messages. Each member
 * carries Google.Protobuf's OriginalName attribute, so the library's reflection, JSON formatter
 * and JSON parser map it to the exact name in the .proto schema rather than to the C# spelling.
 * The binary protobuf encoding carries only the numbers, so client and server must agree on each
 * value, while the names matter for JSON and reflection. No type here holds state or depends on
 * another. Every enum starts at zero, which proto3 reports for an absent field, and several end in
 * a counting member one above their last real member for range checks.
 */
using UnityEngine;

namespace BelvaTro
{
	/// <summary>
	/// Outcome codes of an ad watch. There is no counting member, so StartWatching at 13 is the
	/// highest defined value and the upper bound of any range check. That bound moves if a member
	/// is added after it.
	/// </summary>
	public enum AdsWatchResult
	{
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultReserved")]
		Reserved = 0,
		/// <summary>
		/// The C# names drop the AdsWatchResult prefix that the proto names carry, so JSON writes
		/// and accepts AdsWatchResultOK for Ok. A string comparison against JSON text must use the
		/// OriginalName form, not the member name.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultOK")]
		Ok = 1,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultConnectionError")]
		ConnectionError = 2,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultDeviceNotSupported")]
		DeviceNotSupported = 3,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultErrorRequestingAds")]
		ErrorRequestingAds = 4,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultNullContextReference")]
		NullContextReference = 5,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultSDKNotStarted")]
		SdknotStarted = 6,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultSecurityTokenNotProvided")]
		SecurityTokenNotProvided = 7,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultUnableToRequestAds")]
		UnableToRequestAds = 8,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultUnknownError")]
		UnknownError = 9,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultNotAvailable")]
		NotAvailable = 10,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultWatchingHasError")]
		WatchingHasError = 11,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultWatchingCloseAborted")]
		WatchingCloseAborted = 12,
		[Google.Protobuf.Reflection.OriginalName("AdsWatchResultStartWatching")]
		StartWatching = 13
	}

	/// <summary>
	/// Reserved at zero is also what an unset arena level field decodes to, so a message that never
	/// set the field cannot be told from one that sent Reserved explicitly.
	/// </summary>
	public enum ArenaLevelType
	{
		[Google.Protobuf.Reflection.OriginalName("ArenaLevelTypeReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("ArenaLevelTypeNormal")]
		Normal = 1,
		[Google.Protobuf.Reflection.OriginalName("ArenaLevelTypeChallenge")]
		Challenge = 2,
		[Google.Protobuf.Reflection.OriginalName("ArenaLevelTypeSpecial")]
		Special = 3,
		[Google.Protobuf.Reflection.OriginalName("ArenaLevelTypeTutorial")]
		Tutorial = 4,
		[Google.Protobuf.Reflection.OriginalName("ArenaLevelTypeDailyLevel")]
		DailyLevel = 5
	}

	/// <summary>
	/// There is no Flags attribute, and values 1 to 5 are plain codes, not bits. For example, 3 is
	/// GroupsCreate, not Chat combined with Authorization, so several bans need several values
	/// rather than an OR of them.
	/// </summary>
	public enum BanActionType
	{
		[Google.Protobuf.Reflection.OriginalName("BanActionTypeReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("BanActionTypeChat")]
		Chat = 1,
		[Google.Protobuf.Reflection.OriginalName("BanActionTypeAuthorization")]
		Authorization = 2,
		[Google.Protobuf.Reflection.OriginalName("BanActionTypeGroupsCreate")]
		GroupsCreate = 3,
		[Google.Protobuf.Reflection.OriginalName("BanActionTypeExternalPurchases")]
		ExternalPurchases = 4,
		[Google.Protobuf.Reflection.OriginalName("BanActionTypeRating")]
		Rating = 5
	}

	/// <summary>
	/// The zero member here is a named kind, EmptyBook, rather than a Reserved placeholder, so a
	/// chest type field left unset in a message decodes as EmptyBook. The proto names equal the C#
	/// names, so JSON and C# spell each value the same.
	/// </summary>
	public enum ChestTypeID
	{
		[Google.Protobuf.Reflection.OriginalName("EmptyBook")]
		EmptyBook = 0,
		[Google.Protobuf.Reflection.OriginalName("KitchenBook")]
		KitchenBook = 1,
		[Google.Protobuf.Reflection.OriginalName("RestaurantBook")]
		RestaurantBook = 2,
		[Google.Protobuf.Reflection.OriginalName("WorldBook")]
		WorldBook = 3,
		[Google.Protobuf.Reflection.OriginalName("WorldBookX3")]
		WorldBookX3 = 4,
		[Google.Protobuf.Reflection.OriginalName("WorldBookX12")]
		WorldBookX12 = 5
	}

	/// <summary>
	/// ComplexDeviceCount at 3 is one above ComplexSlicingTable at 2, so a real device id lies
	/// strictly between ComplexDeviceNone and ComplexDeviceCount. A new member needs the next free
	/// value, and the counting member must be raised past it to keep that test right.
	/// </summary>
	public enum ComplexDeviceTypeID
	{
		[Google.Protobuf.Reflection.OriginalName("ComplexDeviceNone")]
		ComplexDeviceNone = 0,
		[Google.Protobuf.Reflection.OriginalName("ComplexEmptyTable")]
		ComplexEmptyTable = 1,
		[Google.Protobuf.Reflection.OriginalName("ComplexSlicingTable")]
		ComplexSlicingTable = 2,
		[Google.Protobuf.Reflection.OriginalName("ComplexDeviceCount")]
		ComplexDeviceCount = 3
	}
	/// <summary>
	/// Numbers each section of configuration data contiguously from 1 to 50, with Reserved at zero,
	/// so a loop from 1 through Consumables visits every section once. There is no counting member,
	/// so Consumables is the upper bound and moves when a section is added. Existing numbers must
	/// not be reassigned, since encoded messages carry only the number.
	/// </summary>
	public enum ConfigDataType
	{
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeUnitTypes")]
		UnitTypes = 1,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeGlobal")]
		Global = 2,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeTokenTypes")]
		TokenTypes = 3,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeUIDataTypes")]
		UidataTypes = 4,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeShop")]
		Shop = 5,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeAdsTypes")]
		AdsTypes = 6,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeChestTypes")]
		ChestTypes = 7,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeOfferTypes")]
		OfferTypes = 8,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeRoulettes")]
		Roulettes = 9,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeTutorialTypes")]
		TutorialTypes = 10,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeLadder")]
		Ladder = 11,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeInvites")]
		Invites = 12,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeGameSettings")]
		GameSettings = 13,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeCustomers")]
		Customers = 14,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeDevices")]
		Devices = 15,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeLevels")]
		Levels = 16,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeProducts")]
		Products = 17,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeRecipeUpgrades")]
		RecipeUpgrades = 18,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeGameRecipes")]
		GameRecipes = 19,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeRewards")]
		Rewards = 20,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeWares")]
		Wares = 21,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeMatchTypes")]
		MatchTypes = 22,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeKitchens")]
		Kitchens = 23,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeRestaurants")]
		Restaurants = 24,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeShopContent")]
		ShopContent = 25,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeImprovements")]
		Improvements = 26,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeArenasMessages")]
		ArenasMessages = 27,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeDropSeq")]
		DropSeq = 28,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeRecipeParams")]
		RecipeParams = 29,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeUnitLocationMap")]
		UnitLocationMap = 30,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeAchievementTypes")]
		AchievementTypes = 31,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeMissionTypes")]
		MissionTypes = 32,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeQuestTypes")]
		QuestTypes = 33,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeQuestSlotTypes")]
		QuestSlotTypes = 34,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeKitchenForms")]
		KitchenForms = 35,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeChestParams")]
		ChestParams = 36,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeCollectionRecipes")]
		CollectionRecipes = 37,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeMixProduct")]
		MixProduct = 38,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeCharactersLocations")]
		CharactersLocations = 39,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeSpecialCoopLevels")]
		SpecialCoopLevels = 40,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeInitialParams")]
		InitialParams = 41,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeComplexDevices")]
		ComplexDevices = 42,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeSpecialCoopEvents")]
		SpecialCoopEvents = 43,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeSpecialCoopEventsSlots")]
		SpecialCoopEventsSlots = 44,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeExchangeRates")]
		ExchangeRates = 45,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeShopRelations")]
		ShopRelations = 46,
		/// <summary>
		/// This proto name lacks the ConfigDataType prefix that its neighbours have, so the C#
		/// member keeps the full name ConfigDataUnlockItems instead of a shortened one. JSON uses
		/// ConfigDataUnlockItems in both directions.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ConfigDataUnlockItems")]
		ConfigDataUnlockItems = 47,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeDailyLevels")]
		DailyLevels = 48,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeDailySchedule")]
		DailySchedule = 49,
		[Google.Protobuf.Reflection.OriginalName("ConfigDataTypeConsumables")]
		Consumables = 50
	}
	/// <summary>
	/// Nothing at zero is what an absent consumable field decodes to, so a message that omits the
	/// field reads the same as one naming no consumable.
	/// </summary>
	public enum ConsumableType
	{
		[Google.Protobuf.Reflection.OriginalName("Nothing")]
		Nothing = 0,
		[Google.Protobuf.Reflection.OriginalName("SecondChance")]
		SecondChance = 1,
		[Google.Protobuf.Reflection.OriginalName("MoreCustomers")]
		MoreCustomers = 2
	}

	/// <summary>
	/// NilContent at zero is the unset default. There is no counting member, so
	/// ComplexDeviceContent at 5 is the highest defined value.
	/// </summary>
	public enum ContentTypeEnum
	{
		[Google.Protobuf.Reflection.OriginalName("NilContent")]
		NilContent = 0,
		[Google.Protobuf.Reflection.OriginalName("DeviceContent")]
		DeviceContent = 1,
		[Google.Protobuf.Reflection.OriginalName("InteriorsContent")]
		InteriorsContent = 2,
		[Google.Protobuf.Reflection.OriginalName("KitchenFormContent")]
		KitchenFormContent = 3,
		[Google.Protobuf.Reflection.OriginalName("KitchenContent")]
		KitchenContent = 4,
		[Google.Protobuf.Reflection.OriginalName("ComplexDeviceContent")]
		ComplexDeviceContent = 5
	}
	/// <summary>
	/// CustomerCount at 4 is one above TestCustomer at 3, so customer ids 1 to 3 are the only ones
	/// strictly between CustomerNone and the count.
	/// </summary>
	public enum CustomerTypeID
	{
		[Google.Protobuf.Reflection.OriginalName("CustomerNone")]
		CustomerNone = 0,
		[Google.Protobuf.Reflection.OriginalName("TutorialCustomer")]
		TutorialCustomer = 1,
		[Google.Protobuf.Reflection.OriginalName("DefaultCustomer")]
		DefaultCustomer = 2,
		[Google.Protobuf.Reflection.OriginalName("TestCustomer")]
		TestCustomer = 3,
		[Google.Protobuf.Reflection.OriginalName("CustomerCount")]
		CustomerCount = 4
	}

	/// <summary>
	/// DeviceProcessCount at 4 sits directly after CreationProcess at 3, so every value from 0 to 3
	/// names a defined member and any value of 4 or more does not.
	/// </summary>
	public enum DeviceProcessID
	{
		/// <summary>
		/// Device Process type is not defined
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("DeviceProcessNone")]
		DeviceProcessNone = 0,
		/// <summary>
		/// device has fixed timer count down before the device process being pending
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("TimerProcess")]
		TimerProcess = 1,
		/// <summary>
		/// device has an internal counter which increased when Interact is called and decreses by interact by himself
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("CounterProcess")]
		CounterProcess = 2,
		[Google.Protobuf.Reflection.OriginalName("CreationProcess")]
		CreationProcess = 3,
		/// <summary>
		/// used for enumeration bound validation
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("DeviceProcessCount")]
		DeviceProcessCount = 4
	}
	/// <summary>
	/// Reserved sits at 5, in the middle of the range, while the zero slot is InteractionNone.
	/// Because it lies below InteractionCount at 11, a plain range check accepts 5 like any other
	/// role.
	/// </summary>
	public enum DeviceRoleID
	{
		[Google.Protobuf.Reflection.OriginalName("InteractionNone")]
		InteractionNone = 0,
		[Google.Protobuf.Reflection.OriginalName("Box")]
		Box = 1,
		[Google.Protobuf.Reflection.OriginalName("Table")]
		Table = 2,
		[Google.Protobuf.Reflection.OriginalName("Trash")]
		Trash = 3,
		[Google.Protobuf.Reflection.OriginalName("Seat")]
		Seat = 4,
		[Google.Protobuf.Reflection.OriginalName("Reserved")]
		Reserved = 5,
		[Google.Protobuf.Reflection.OriginalName("Slicer")]
		Slicer = 6,
		[Google.Protobuf.Reflection.OriginalName("AutoSlicer")]
		AutoSlicer = 7,
		[Google.Protobuf.Reflection.OriginalName("Dispenser")]
		Dispenser = 8,
		[Google.Protobuf.Reflection.OriginalName("Heater")]
		Heater = 9,
		[Google.Protobuf.Reflection.OriginalName("Robohelper")]
		Robohelper = 10,
		[Google.Protobuf.Reflection.OriginalName("InteractionCount")]
		InteractionCount = 11
	}
	/// <summary>
	/// DeviceCount at 24 is one above Robohand at 23. A new device type takes 24, and DeviceCount
	/// moves to 25. Renumbering existing members would change what already encoded messages decode
	/// to.
	/// </summary>
	public enum DeviceTypeID
	{
		[Google.Protobuf.Reflection.OriginalName("DeviceNone")]
		DeviceNone = 0,
		[Google.Protobuf.Reflection.OriginalName("EmptyTable")]
		EmptyTable = 1,
		[Google.Protobuf.Reflection.OriginalName("Cooker")]
		Cooker = 2,
		[Google.Protobuf.Reflection.OriginalName("ColaMachine")]
		ColaMachine = 3,
		[Google.Protobuf.Reflection.OriginalName("SlicingTable")]
		SlicingTable = 4,
		[Google.Protobuf.Reflection.OriginalName("BreadBox")]
		BreadBox = 5,
		[Google.Protobuf.Reflection.OriginalName("TrashBox")]
		TrashBox = 6,
		[Google.Protobuf.Reflection.OriginalName("CustomerSeat")]
		CustomerSeat = 7,
		[Google.Protobuf.Reflection.OriginalName("CheeseBox")]
		CheeseBox = 8,
		[Google.Protobuf.Reflection.OriginalName("MeatBox")]
		MeatBox = 9,
		[Google.Protobuf.Reflection.OriginalName("SaladBox")]
		SaladBox = 10,
		[Google.Protobuf.Reflection.OriginalName("TomatoBox")]
		TomatoBox = 11,
		[Google.Protobuf.Reflection.OriginalName("AutoSlicingTomatoBoard")]
		AutoSlicingTomatoBoard = 12,
		[Google.Protobuf.Reflection.OriginalName("Stand")]
		Stand = 13,
		[Google.Protobuf.Reflection.OriginalName("JuiceMachine")]
		JuiceMachine = 14,
		[Google.Protobuf.Reflection.OriginalName("AutoSlicingSaladBoard")]
		AutoSlicingSaladBoard = 15,
		[Google.Protobuf.Reflection.OriginalName("Grill")]
		Grill = 16,
		[Google.Protobuf.Reflection.OriginalName("Oven")]
		Oven = 17,
		[Google.Protobuf.Reflection.OriginalName("KetchupDispenser")]
		KetchupDispenser = 18,
		[Google.Protobuf.Reflection.OriginalName("MustardDispenser")]
		MustardDispenser = 19,
		[Google.Protobuf.Reflection.OriginalName("BreadHotdogBox")]
		BreadHotdogBox = 20,
		[Google.Protobuf.Reflection.OriginalName("SausageBox")]
		SausageBox = 21,
		[Google.Protobuf.Reflection.OriginalName("CreamsodaMachine")]
		CreamsodaMachine = 22,
		[Google.Protobuf.Reflection.OriginalName("Robohand")]
		Robohand = 23,
		[Google.Protobuf.Reflection.OriginalName("DeviceCount")]
		DeviceCount = 24
	}

	/// <summary>
	/// Values run from Diamond1 at 1 to Wood1 at 5, so comparing numbers puts Diamond1 lowest and
	/// Wood1 highest. A sort or comparison on the raw values follows that numeric order, not the
	/// order of the names.
	/// </summary>
	public enum DivisionType
	{
		[Google.Protobuf.Reflection.OriginalName("DivisionTypeDivisionsNone")]
		DivisionsNone = 0,
		[Google.Protobuf.Reflection.OriginalName("DivisionTypeDiamond1")]
		Diamond1 = 1,
		[Google.Protobuf.Reflection.OriginalName("DivisionTypeGold1")]
		Gold1 = 2,
		[Google.Protobuf.Reflection.OriginalName("DivisionTypeSilver1")]
		Silver1 = 3,
		[Google.Protobuf.Reflection.OriginalName("DivisionTypeBronze1")]
		Bronze1 = 4,
		[Google.Protobuf.Reflection.OriginalName("DivisionTypeWood1")]
		Wood1 = 5
	}

	/// <summary>
	/// There is no counting member. GemToRecipe at 3 is the highest defined value, and Reserved at
	/// zero is what an unset exchange field decodes to.
	/// </summary>
	public enum ExchangeType
	{
		[Google.Protobuf.Reflection.OriginalName("ExchangeTypeReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("ExchangeTypeGemToGold")]
		GemToGold = 1,
		[Google.Protobuf.Reflection.OriginalName("ExchangeTypeGemToEnergy")]
		GemToEnergy = 2,
		[Google.Protobuf.Reflection.OriginalName("ExchangeTypeGemToRecipe")]
		GemToRecipe = 3
	}

	/// <summary>
	/// EmptyType at zero is the unset default, so only Lobby at 1 and Game at 2 are explicit
	/// choices.
	/// </summary>
	public enum GameTypeID
	{
		[Google.Protobuf.Reflection.OriginalName("EmptyType")]
		EmptyType = 0,
		[Google.Protobuf.Reflection.OriginalName("Lobby")]
		Lobby = 1,
		[Google.Protobuf.Reflection.OriginalName("Game")]
		Game = 2,
	}

	/// <summary>
	/// Apart from Reserved, the values start at 601, above the standard HTTP status range of 100 to
	/// 599, so they cannot coincide with a standard status code. Numbers between the members, such
	/// as 605 to 619, have no named member. A cast from one of them yields an unnamed value that no
	/// case of a switch over these members matches.
	/// </summary>
	public enum HttpCustomError
	{
		[Google.Protobuf.Reflection.OriginalName("HttpCustomErrorReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("AuthUserNotFound")]
		AuthUserNotFound = 601,
		[Google.Protobuf.Reflection.OriginalName("AuthUserBanned")]
		AuthUserBanned = 602,
		[Google.Protobuf.Reflection.OriginalName("AuthUnknownMethod")]
		AuthUnknownMethod = 603,
		[Google.Protobuf.Reflection.OriginalName("AuthSocialUserNotFound")]
		AuthSocialUserNotFound = 604,
		[Google.Protobuf.Reflection.OriginalName("InvitesCodeNotFound")]
		InvitesCodeNotFound = 620
	}

	/// <summary>
	/// The four real improvements occupy 1 to 4, between ImprovementNone and ImprovementCount. A
	/// new improvement takes 5, and the counting member moves to 6.
	/// </summary>
	public enum ImprovementTypeID
	{
		/// <summary>
		/// Element not assigned
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ImprovementNone")]
		ImprovementNone = 0,
		/// <summary>
		/// Time before spot can serve customer
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("CustomerWaitingTime")]
		CustomerWaitingTime = 1,
		/// <summary>
		/// Tips value
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("CustomerTips")]
		CustomerTips = 2,
		/// <summary>
		/// Time before spot can serve queue customer
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("CustomerQueueWaitingTime")]
		CustomerQueueWaitingTime = 3,
		/// <summary>
		/// Time when served customer drops tips
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("TipsTime")]
		TipsTime = 4,
		/// <summary>
		/// used for enumeration bound validation
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ImprovementCount")]
		ImprovementCount = 5
	}
	/// <summary>
	/// The zero member here is Default, a named kind, rather than a None placeholder. InteriorCount
	/// at 10 is one above FloorLamp at 9, so interior ids 0 to 9 are all defined.
	/// </summary>
	public enum InteriorTypeID
	{
		/// <summary>
		/// default
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("InteriorTypeIDDefault")]
		Default = 0,
		[Google.Protobuf.Reflection.OriginalName("InteriorTypeIDLavaLamp")]
		LavaLamp = 1,
		[Google.Protobuf.Reflection.OriginalName("InteriorTypeIDTableRound")]
		TableRound = 2,
		[Google.Protobuf.Reflection.OriginalName("InteriorTypeIDTableSquare")]
		TableSquare = 3,
		[Google.Protobuf.Reflection.OriginalName("InteriorTypeIDTableBright")]
		TableBright = 4,
		[Google.Protobuf.Reflection.OriginalName("InteriorTypeIDTableBrown")]
		TableBrown = 5,
		[Google.Protobuf.Reflection.OriginalName("InteriorTypeIDAquarium")]
		Aquarium = 6,
		[Google.Protobuf.Reflection.OriginalName("InteriorTypeIDFlowers")]
		Flowers = 7,
		/// <summary>
		/// Tvset is the C# spelling, while JSON reads and writes InteriorTypeIDTVSet, so the two
		/// differ in case.
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("InteriorTypeIDTVSet")]
		Tvset = 8,
		[Google.Protobuf.Reflection.OriginalName("InteriorTypeIDFloorLamp")]
		FloorLamp = 9,
		[Google.Protobuf.Reflection.OriginalName("InteriorCount")]
		InteriorCount = 10
	}

	/// <summary>
	/// FormCounter at 3 is one above Big at 2, so Small and Big are the only values strictly
	/// between None and FormCounter.
	/// </summary>
	public enum KitchenFormID
	{
		/// <summary>
		/// not assigned
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("None")]
		None = 0,
		/// <summary>
		/// small
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("Small")]
		Small = 1,
		[Google.Protobuf.Reflection.OriginalName("Big")]
		Big = 2,
		[Google.Protobuf.Reflection.OriginalName("FormCounter")]
		FormCounter = 3,
	}
	/// <summary>
	/// KitchenCount at 3 is one above HotdogKitchen at 2, so kitchen ids 1 and 2 are the only real
	/// kitchens below the count.
	/// </summary>
	public enum KitchenTypeID
	{
		[Google.Protobuf.Reflection.OriginalName("KitchenNone")]
		KitchenNone = 0,
		[Google.Protobuf.Reflection.OriginalName("BurgerKitchen")]
		BurgerKitchen = 1,
		[Google.Protobuf.Reflection.OriginalName("HotdogKitchen")]
		HotdogKitchen = 2,
		[Google.Protobuf.Reflection.OriginalName("KitchenCount")]
		KitchenCount = 3
	}

	/// <summary>
	/// There is no counting member, so LevelGoalTypeEarnMoney at 3 is the highest defined goal.
	/// LevelGoalTypeNone at zero is the unset default.
	/// </summary>
	public enum LevelGoalTypeID
	{
		[Google.Protobuf.Reflection.OriginalName("LevelGoalTypeNone")]
		LevelGoalTypeNone = 0,
		[Google.Protobuf.Reflection.OriginalName("LevelGoalTypeServeCustomers")]
		LevelGoalTypeServeCustomers = 1,
		[Google.Protobuf.Reflection.OriginalName("LevelGoalTypeSellFood")]
		LevelGoalTypeSellFood = 2,
		[Google.Protobuf.Reflection.OriginalName("LevelGoalTypeEarnMoney")]
		LevelGoalTypeEarnMoney = 3
	}
	/// <summary>
	/// Value 2 is skipped: Tokens is 1 and Chests is 3. A wire value of 2 therefore decodes to an
	/// unnamed enum value rather than to any member. Improvement at 8 is the highest value.
	/// </summary>
	public enum LogAsset
	{
		[Google.Protobuf.Reflection.OriginalName("LogAssetReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("LogAssetTokens")]
		Tokens = 1,
		[Google.Protobuf.Reflection.OriginalName("LogAssetChests")]
		Chests = 3,
		[Google.Protobuf.Reflection.OriginalName("LogAssetUnits")]
		Units = 4,
		[Google.Protobuf.Reflection.OriginalName("LogAssetRecipes")]
		Recipes = 5,
		[Google.Protobuf.Reflection.OriginalName("LogAssetNoAds")]
		NoAds = 6,
		[Google.Protobuf.Reflection.OriginalName("LogAssetComplexUnits")]
		ComplexUnits = 7,
		[Google.Protobuf.Reflection.OriginalName("LogAssetImprovement")]
		Improvement = 8
	}

	/// <summary>
	/// Values 1 to 20 are contiguous with no gaps, and ConsumablePurchase at 20 is the highest. A
	/// new operation takes 21.
	/// </summary>
	public enum  LogOp
	{
		[Google.Protobuf.Reflection.OriginalName("LogOpReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("LogOpOpenChest")]
		OpenChest = 1,
		[Google.Protobuf.Reflection.OriginalName("LogOpReopenChest")]
		ReopenChest = 2,
		[Google.Protobuf.Reflection.OriginalName("LogOpAdsWatched")]
		AdsWatched = 3,
		[Google.Protobuf.Reflection.OriginalName("LogOpExternalPurchase")]
		ExternalPurchase = 4,
		[Google.Protobuf.Reflection.OriginalName("LogOpInternalPurchase")]
		InternalPurchase = 5,
		[Google.Protobuf.Reflection.OriginalName("LogOpRoulettes")]
		Roulettes = 6,
		[Google.Protobuf.Reflection.OriginalName("LogOpReferral")]
		Referral = 7,
		[Google.Protobuf.Reflection.OriginalName("LogOpArenaStart")]
		ArenaStart = 8,
		[Google.Protobuf.Reflection.OriginalName("LogOpArenaFinish")]
		ArenaFinish = 9,
		[Google.Protobuf.Reflection.OriginalName("LogOpContentPurchase")]
		ContentPurchase = 10,
		[Google.Protobuf.Reflection.OriginalName("LogOpRecipeUpgrade")]
		RecipeUpgrade = 11,
		[Google.Protobuf.Reflection.OriginalName("LogOpAchievement")]
		Achievement = 12,
		[Google.Protobuf.Reflection.OriginalName("LogOpMission")]
		Mission = 13,
		[Google.Protobuf.Reflection.OriginalName("LogOpQuest")]
		Quest = 14,
		[Google.Protobuf.Reflection.OriginalName("LogOpRating")]
		Rating = 15,
		[Google.Protobuf.Reflection.OriginalName("LogOpWebapp")]
		Webapp = 16,
		[Google.Protobuf.Reflection.OriginalName("LogOpExchange")]
		Exchange = 17,
		[Google.Protobuf.Reflection.OriginalName("LogOpTutorial")]
		Tutorial = 18,
		[Google.Protobuf.Reflection.OriginalName("LogOpArenaLeave")]
		ArenaLeave = 19,
		[Google.Protobuf.Reflection.OriginalName("LogOpConsumablePurchase")]
		ConsumablePurchase = 20
	}

	/// <summary>
	/// Reserved at zero is the unset default. Test and Chest at 1 and 2 are the only explicit lot
	/// types.
	/// </summary>
	public enum LotTypeID
	{
		[Google.Protobuf.Reflection.OriginalName("LotTypeIDReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("LotTypeIDTest")]
		Test = 1,
		[Google.Protobuf.Reflection.OriginalName("LotTypeIDChest")]
		Chest = 2
	}
	/// <summary>
	/// The C# names repeat the proto names unchanged, prefix included, so C# and JSON spell each
	/// match type the same way. MatchTypeBotCoop at 4 is the highest value.
	/// </summary>
	public enum MatchTypeID
	{
		[Google.Protobuf.Reflection.OriginalName("MatchTypeReserved")]
		MatchTypeReserved = 0,
		[Google.Protobuf.Reflection.OriginalName("MatchTypeCoop")]
		MatchTypeCoop = 1,
		[Google.Protobuf.Reflection.OriginalName("MatchTypeSingle")]
		MatchTypeSingle = 2,
		[Google.Protobuf.Reflection.OriginalName("MatchTypeSpecialCoop")]
		MatchTypeSpecialCoop = 3,
		[Google.Protobuf.Reflection.OriginalName("MatchTypeBotCoop")]
		MatchTypeBotCoop = 4
	}
	/// <summary>
	/// HotdogSlicedCheese is the only real mix, so with MixCount at 2, the value 1 is the only one
	/// strictly between MixNone and the count.
	/// </summary>
	public enum MixProductTypeID
	{
		/// <summary>
		/// mix not assigned
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("MixNone")]
		MixNone = 0,
		[Google.Protobuf.Reflection.OriginalName("HotdogSlicedCheese")]
		HotdogSlicedCheese = 1,
		/// <summary>
		/// enumeration bound validation
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("MixCount")]
		MixCount = 2
	}
	/// <summary>
	/// The C# names differ in case from the proto names, for example PushTypeGcm against
	/// NotificationsTypePushTypeGCM. JSON text therefore has to be matched against the OriginalName
	/// strings.
	/// </summary>
	public enum NotificationsType
	{
		[Google.Protobuf.Reflection.OriginalName("NotificationsTypeReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("NotificationsTypePushTypeGCM")]
		PushTypeGcm = 1,
		[Google.Protobuf.Reflection.OriginalName("NotificationsTypePushTypeAPNS")]
		PushTypeApns = 2,
		[Google.Protobuf.Reflection.OriginalName("NotificationsTypePushTypeFCM")]
		PushTypeFcm = 3
	}
	/// <summary>
	/// There is no counting member. ElapsedNewbiePeriod2 at 2 is the highest defined offer, and
	/// Reserved at zero is the unset default.
	/// </summary>
	public enum OfferType
	{
		[Google.Protobuf.Reflection.OriginalName("OfferTypeReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("OfferTypeElapsedNewbiePeriod1")]
		ElapsedNewbiePeriod1 = 1,
		[Google.Protobuf.Reflection.OriginalName("OfferTypeElapsedNewbiePeriod2")]
		ElapsedNewbiePeriod2 = 2,
	}

	/// <summary>
	/// ProductCount at 13 is one above Creamsoda at 12, so every product id from 1 to 12 names a
	/// defined product and 13 or more does not.
	/// </summary>
	public enum ProductTypeID
	{
		/// <summary>
		/// product not assigned
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ProductNone")]
		ProductNone = 0,
		[Google.Protobuf.Reflection.OriginalName("Bread")]
		Bread = 1,
		[Google.Protobuf.Reflection.OriginalName("Tomato")]
		Tomato = 2,
		[Google.Protobuf.Reflection.OriginalName("Meat")]
		Meat = 3,
		[Google.Protobuf.Reflection.OriginalName("Salad")]
		Salad = 4,
		[Google.Protobuf.Reflection.OriginalName("Cola")]
		Cola = 5,
		[Google.Protobuf.Reflection.OriginalName("Cheese")]
		Cheese = 6,
		[Google.Protobuf.Reflection.OriginalName("Juice")]
		Juice = 7,
		[Google.Protobuf.Reflection.OriginalName("BreadHotdog")]
		BreadHotdog = 8,
		[Google.Protobuf.Reflection.OriginalName("Sausage")]
		Sausage = 9,
		[Google.Protobuf.Reflection.OriginalName("Ketchup")]
		Ketchup = 10,
		[Google.Protobuf.Reflection.OriginalName("Mustard")]
		Mustard = 11,
		[Google.Protobuf.Reflection.OriginalName("Creamsoda")]
		Creamsoda = 12,
		/// <summary>
		/// enumeration bound validation
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("ProductCount")]
		ProductCount = 13
	}
	/// <summary>
	/// Values 5 and 6 are skipped between GameMain at 4 and Relations at 7, so those numbers decode
	/// to unnamed values. Invites at 9 is the highest defined profile type.
	/// </summary>
	public enum ProfileType
	{
		[Google.Protobuf.Reflection.OriginalName("ProfileTypeReserved")]
		Reserved = 0,
		[Google.Protobuf.Reflection.OriginalName("ProfileTypeGizmoShared")]
		GizmoShared = 1,
		[Google.Protobuf.Reflection.OriginalName("ProfileTypeGizmoInternal")]
		GizmoInternal = 2,
		[Google.Protobuf.Reflection.OriginalName("ProfileTypeGameBase")]
		GameBase = 3,
		[Google.Protobuf.Reflection.OriginalName("ProfileTypeGameMain")]
		GameMain = 4,
		[Google.Protobuf.Reflection.OriginalName("ProfileTypeRelations")]
		Relations = 7,
		[Google.Protobuf.Reflection.OriginalName("ProfileTypeAds")]
		Ads = 8,
		[Google.Protobuf.Reflection.OriginalName("ProfileTypeInvites")]
		Invites = 9
	}

	/// <summary>
	/// These are plain codes without a Flags attribute, even though AnyType at 3 equals MasterType
	/// at 1 OR HelperType at 2. A bit test such as (value &amp; MasterType) != 0 is also true for
	/// AnyType, so telling the three apart needs an equality comparison.
	/// </summary>
	public enum QuestGameType
	{
		/// <summary>
		/// unknown type
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("NoneType")]
		NoneType = 0,
		/// <summary>
		/// Determine, that goal currently arrived, can be solved only in match, where client control main hero
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("MasterType")]
		MasterType = 1,
		/// <summary>
		/// Determine, that goal currently arrived, can be solved only in match, where client don't control main hero
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("HelperType")]
		HelperType = 2,
		/// <summary>
		/// Determine, that goal currently arrived, can be solved in any type of match
		/// May occurs mostly in single match
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("AnyType")]
		AnyType = 3
	}

	/// <summary>
	/// NoneQuestType at zero is the unset default. There is no counting member, so QuestTypeCoopWin
	/// at 5 is the highest defined goal type.
	/// </summary>
	public enum QuestGoalTypeID
	{
		[Google.Protobuf.Reflection.OriginalName("NoneQuestType")]
		NoneQuestType = 0,
		[Google.Protobuf.Reflection.OriginalName("QuestTypeSmiles")]
		QuestTypeSmiles = 1,
		[Google.Protobuf.Reflection.OriginalName("QuestTypeBooks")]
		QuestTypeBooks = 2,
		[Google.Protobuf.Reflection.OriginalName("QuestTypeHearts")]
		QuestTypeHearts = 3,
		[Google.Protobuf.Reflection.OriginalName("QuestTypeHelp")]
		QuestTypeHelp = 4,
		/// <summary>
		/// Win coop game
		/// </summary>
		[Google.Protobuf.Reflection.OriginalName("QuestTypeCoopWin")]
		QuestTypeCoopWin = 5
	}
}
