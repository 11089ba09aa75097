/*
 * Protobuf-generated enums shared by the game config: achievement kinds, additional defeat
 * conditions and ad placements. Each OriginalName attribute keeps the prefixed name from the
 * .proto file, while the C# member drops that prefix.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace BelvaTro {

  public   enum AchievementType {
    /// <summary>
    /// Value 0 is required as the default member of a proto3 enum, so an unset field reads as
    /// Reserved.
    /// </summary>
    [pbr::OriginalName("AchievementTypeReserved")] Reserved = 0,
    [pbr::OriginalName("AchievementTypePassKitchenLevels")] PassKitchenLevels = 1,
    [pbr::OriginalName("AchievementTypeCollectRestaurantStars")] CollectRestaurantStars = 2,
    [pbr::OriginalName("AchievementTypeUpgradeRecipes")] UpgradeRecipes = 3,
    [pbr::OriginalName("AchievementTypePurchaseInteriorItems")] PurchaseInteriorItems = 4,
  }

  public   enum AdditionalDefeatCondition {
    /// <summary>
    /// Empty at 0 means no additional defeat condition applies, which is also what an unset field
    /// yields.
    /// </summary>
    [pbr::OriginalName("AdditionalDefeatConditionEmpty")] Empty = 0,
    [pbr::OriginalName("AdditionalDefeatConditionMissedSmile")] MissedSmile = 1,
    [pbr::OriginalName("AdditionalDefeatConditionMissedCustomer")] MissedCustomer = 2,
    [pbr::OriginalName("AdditionalDefeatConditionBurntFood")] BurntFood = 3,
    [pbr::OriginalName("AdditionalDefeatConditionThrownFood")] ThrownFood = 4,
  }

  public   enum AdsType {
    /// <summary>
    /// As with the other enums, Reserved at 0 is the default for an unset ads type.
    /// </summary>
    [pbr::OriginalName("AdsTypeReserved")] Reserved = 0,
    [pbr::OriginalName("AdsTypeRoulette")] Roulette = 1,
    [pbr::OriginalName("AdsTypeFreeChest")] FreeChest = 2,
    [pbr::OriginalName("AdsTypeReopenChest")] ReopenChest = 3,
  }

}
