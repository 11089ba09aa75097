/*
 * Protobuf enum of friendship states; Friend is 0, so an unset state field decodes as Friend.
 */
namespace MSFriends
{
	public enum FriendState
	{
		[global::Google.Protobuf.Reflection.OriginalName("FriendStateFriend")]
		Friend = 0,
		[global::Google.Protobuf.Reflection.OriginalName("FriendStateInvite")]
		Invite = 1,
		[global::Google.Protobuf.Reflection.OriginalName("FriendStateInvited")]
		Invited = 2,
		[global::Google.Protobuf.Reflection.OriginalName("FriendStateBlocked")]
		Blocked = 3,
	}
}
