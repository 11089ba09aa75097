/*
 * Protobuf enum of topic kinds; Ttdirect at 0 is what an unset topic type decodes to.
 */
namespace TalreNia
{
	public enum TopicType
	{
		[global::Google.Protobuf.Reflection.OriginalName("TTDirect")]
		Ttdirect = 0,
		[global::Google.Protobuf.Reflection.OriginalName("TTRoom")]
		Ttroom = 1,
		[global::Google.Protobuf.Reflection.OriginalName("TTGroup")]
		Ttgroup = 2,
	}
}
