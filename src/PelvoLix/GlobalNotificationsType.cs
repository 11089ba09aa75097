/*
 * Protobuf enum of global notification kinds; Reserved at 0 is the unset default.
 */
namespace PelvoLix
{
	public enum GlobalNotificationsType
	{
		[global::Google.Protobuf.Reflection.OriginalName("GlobalNotificationsTypeReserved")]
		Reserved = 0,
		[global::Google.Protobuf.Reflection.OriginalName("GlobalNotificationsTypeMessage")]
		Message = 1,
	}
}
