/*
 * Protobuf enum of UI data categories; Reserved at 0 is the unset default, and OriginalName keeps
 * the prefix, as in UIDataCategoryTypeGold for Gold.
 */
namespace BelvaTro
{
	public enum UIDataCategoryType
	{
		[global::Google.Protobuf.Reflection.OriginalName("UIDataCategoryTypeReserved")]
		Reserved = 0,
		[global::Google.Protobuf.Reflection.OriginalName("UIDataCategoryTypeGold")]
		Gold = 1,
		[global::Google.Protobuf.Reflection.OriginalName("UIDataCategoryTypeExchange")]
		Exchange = 2,
		[global::Google.Protobuf.Reflection.OriginalName("UIDataCategoryTypeConsumable")]
		Consumable = 3,
		[global::Google.Protobuf.Reflection.OriginalName("UIDataCategoryTypeUpgrade")]
		Upgrade = 4,
	}
}
