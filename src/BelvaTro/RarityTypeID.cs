/*
 * Protobuf enum of rarity tiers; NoRarity at 0 is the unset default, then Common to Legendary run
 * 1 to 4.
 */
namespace BelvaTro
{
	public enum RarityTypeID
	{
		[global::Google.Protobuf.Reflection.OriginalName("NoRarity")]
		NoRarity = 0,
		[global::Google.Protobuf.Reflection.OriginalName("Common")]
		Common = 1,
		[global::Google.Protobuf.Reflection.OriginalName("Rare")]
		Rare = 2,
		[global::Google.Protobuf.Reflection.OriginalName("Epic")]
		Epic = 3,
		[global::Google.Protobuf.Reflection.OriginalName("Legendary")]
		Legendary = 4,
	}
}
