/*
 * Protobuf enum of presence; an unset status decodes as Offline.
 */
namespace TalreNia
{
	public enum UserStatus
	{
		[global::Google.Protobuf.Reflection.OriginalName("UserStatusOffline")]
		Offline = 0,
		[global::Google.Protobuf.Reflection.OriginalName("UserStatusOnline")]
		Online = 1,
	}
}
