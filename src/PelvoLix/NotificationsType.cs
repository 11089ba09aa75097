/*
 * Protobuf enum of per-user notification kinds covering direct messages, friends, groups and
 * matches; Reserved at 0 is the unset default, so a notification with no type set matches none of
 * them.
 */
namespace PelvoLix
{
	public enum NotificationsType
	{
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeReserved")]
		Reserved = 0,
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeDirectMessageRequest")]
		DirectMessageRequest = 1,
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeFriendRequest")]
		FriendRequest = 2,
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeFriendAccept")]
		FriendAccept = 3,
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeGroupAdd")]
		GroupAdd = 4,
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeGroupJoinRequest")]
		GroupJoinRequest = 5,
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeFriendJoinGame")]
		FriendJoinGame = 6,
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeFriendSuggestMatch")]
		FriendSuggestMatch = 7,
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeFriendRemove")]
		FriendRemove = 8,
		/// <summary>
		/// The numbers carry no grouping: friend kinds sit at 2, 3 and 6 to 10 between the group
		/// kinds at 4 and 5, so range checks cannot select a category.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeFriendRejectMatch")]
		FriendRejectMatch = 9,
		[global::Google.Protobuf.Reflection.OriginalName("NotificationsTypeFriendRefuseMatch")]
		FriendRefuseMatch = 10,
	}
}
