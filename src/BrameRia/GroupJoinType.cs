/*
 * Protobuf enum of group join policy; Public at 0 is the unset default.
 */
namespace BrameRia
{
	public enum GroupJoinType
	{
		[global::Google.Protobuf.Reflection.OriginalName("GroupJoinTypePublic")]
		Public = 0,
		[global::Google.Protobuf.Reflection.OriginalName("GroupJoinTypePrivate")]
		Private = 1,
	}
}
