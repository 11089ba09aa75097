/*
 * Protobuf enum of in-game message kinds, split by the existing comments into sync messages and
 * actions; None at 0 is the unset default. Only the numbers travel, so declaration order carries
 * no meaning.
 */
namespace ZalvoNix
{
	public enum GameMessageType
	{
		[global::Google.Protobuf.Reflection.OriginalName("None")]
		None = 0,
		[global::Google.Protobuf.Reflection.OriginalName("GameLoadRoom")]
		GameLoadRoom = 1,
		/// <summary>
		/// sync
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("GameReady")]
		GameReady = 2,
		[global::Google.Protobuf.Reflection.OriginalName("GameStart")]
		GameStart = 3,
		[global::Google.Protobuf.Reflection.OriginalName("GameFinish")]
		GameFinish = 4,
		[global::Google.Protobuf.Reflection.OriginalName("GameDisconnect")]
		GameDisconnect = 5,
		[global::Google.Protobuf.Reflection.OriginalName("GameClose")]
		GameClose = 6,
		[global::Google.Protobuf.Reflection.OriginalName("GameLeave")]
		GameLeave = 7,
		[global::Google.Protobuf.Reflection.OriginalName("GamePing")]
		GamePing = 8,
		[global::Google.Protobuf.Reflection.OriginalName("GamePong")]
		GamePong = 9,
		/// <summary>
		/// GamePause is declared among the sync kinds but numbered 19, after the action block that
		/// starts at PlayerInput 10. Its number, not its position, decides how it is encoded, and
		/// the actions resume at 20 with ApplyConsumable.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("GamePause")]
		GamePause = 19,
		/// <summary>
		/// actions
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("PlayerInput")]
		PlayerInput = 10,
		[global::Google.Protobuf.Reflection.OriginalName("GiveRecipe")]
		GiveRecipe = 11,
		[global::Google.Protobuf.Reflection.OriginalName("SpawnCustomer")]
		SpawnCustomer = 12,
		[global::Google.Protobuf.Reflection.OriginalName("RemoveCustomer")]
		RemoveCustomer = 13,
		[global::Google.Protobuf.Reflection.OriginalName("SetCustomerSeat")]
		SetCustomerSeat = 14,
		[global::Google.Protobuf.Reflection.OriginalName("ChangeCustomerState")]
		ChangeCustomerState = 15,
		[global::Google.Protobuf.Reflection.OriginalName("TakeMoney")]
		TakeMoney = 16,
		[global::Google.Protobuf.Reflection.OriginalName("SyncState")]
		SyncState = 17,
		[global::Google.Protobuf.Reflection.OriginalName("PlayerPosition")]
		PlayerPosition = 18,
		[global::Google.Protobuf.Reflection.OriginalName("ApplyConsumable")]
		ApplyConsumable = 20,
		[global::Google.Protobuf.Reflection.OriginalName("RejectConsumable")]
		RejectConsumable = 21,
		[global::Google.Protobuf.Reflection.OriginalName("CustomersQueue")]
		CustomersQueue = 22,
		/// <summary>
		/// AddedCustomersQueue at 23 is the highest value, and every number from 0 to 23 is used
		/// exactly once, so a new kind takes 24.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("AddedCustomersQueue")]
		AddedCustomersQueue = 23,
	}
}
