/*
 * Protobuf enum of unlockable features, with UnlockEmpty at 0 serving as the unset default.
 */
namespace BelvaTro
{
	public enum UnlockItemType
	{
		[global::Google.Protobuf.Reflection.OriginalName("UnlockEmpty")]
		UnlockEmpty = 0,
		[global::Google.Protobuf.Reflection.OriginalName("UnlockAchievements")]
		UnlockAchievements = 1,
		[global::Google.Protobuf.Reflection.OriginalName("UnlockEquipment")]
		UnlockEquipment = 2,
		[global::Google.Protobuf.Reflection.OriginalName("UnlockCollections")]
		UnlockCollections = 3,
		[global::Google.Protobuf.Reflection.OriginalName("UnlockQuests")]
		UnlockQuests = 4,
		[global::Google.Protobuf.Reflection.OriginalName("UnlockSocial")]
		UnlockSocial = 5,
		/// <summary>
		/// Values run without gaps from 0 to 9, so a further feature takes 10; reusing a number
		/// would make older data decode as the new feature.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("UnlockStartFriendsGame")]
		UnlockStartFriendsGame = 6,
		[global::Google.Protobuf.Reflection.OriginalName("UnlockCoopQuests")]
		UnlockCoopQuests = 7,
		[global::Google.Protobuf.Reflection.OriginalName("UnlockInterior")]
		UnlockInterior = 8,
		[global::Google.Protobuf.Reflection.OriginalName("UnlockEvents")]
		UnlockEvents = 9,
	}
}
