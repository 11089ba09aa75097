/*
 * Protobuf enum of quest kinds, with EmptyQuestType at 0 as the value an unset field decodes to.
 */
namespace BelvaTro
{
	public enum QuestTypeID
	{
		[global::Google.Protobuf.Reflection.OriginalName("EmptyQuestType")]
		EmptyQuestType = 0,
		[global::Google.Protobuf.Reflection.OriginalName("CollectSmilesOnTheKitchen")]
		CollectSmilesOnTheKitchen = 1,
		[global::Google.Protobuf.Reflection.OriginalName("CollectSmilesOnTheRestaurant")]
		CollectSmilesOnTheRestaurant = 2,
		/// <summary>
		/// WinInRoleHepler has this spelling in both the C# name and the OriginalName, so JSON text
		/// must match it exactly.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("WinInRoleHepler")]
		WinInRoleHepler = 3,
		[global::Google.Protobuf.Reflection.OriginalName("OpenOtherBooks")]
		OpenOtherBooks = 4,
		[global::Google.Protobuf.Reflection.OriginalName("WinInCoopGame")]
		WinInCoopGame = 5,
	}
}
