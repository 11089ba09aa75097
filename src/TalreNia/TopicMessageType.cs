/*
 * Protobuf enum of message kinds posted to a topic. TmtchatMessage is 0, so a message with no type
 * set decodes as a chat message, while the group membership events take 1 to 5.
 */
namespace TalreNia
{
	public enum TopicMessageType
	{
		[global::Google.Protobuf.Reflection.OriginalName("TMTChatMessage")]
		TmtchatMessage = 0,
		[global::Google.Protobuf.Reflection.OriginalName("TMTGroupJoin")]
		TmtgroupJoin = 1,
		[global::Google.Protobuf.Reflection.OriginalName("TMTGroupAdd")]
		TmtgroupAdd = 2,
		[global::Google.Protobuf.Reflection.OriginalName("TMTGroupLeave")]
		TmtgroupLeave = 3,
		[global::Google.Protobuf.Reflection.OriginalName("TMTGroupKick")]
		TmtgroupKick = 4,
		[global::Google.Protobuf.Reflection.OriginalName("TMTGroupPromote")]
		TmtgroupPromote = 5,
	}
}
