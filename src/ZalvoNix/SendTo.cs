/*
 * Protobuf enum of message recipients; Nobody at 0 is the unset default, so an unset target reads
 * as Nobody.
 */
namespace ZalvoNix
{
	public enum SendTo
	{
		[global::Google.Protobuf.Reflection.OriginalName("Nobody")]
		Nobody = 0,
		[global::Google.Protobuf.Reflection.OriginalName("Me")]
		Me = 1,
		[global::Google.Protobuf.Reflection.OriginalName("Others")]
		Others = 2,
		[global::Google.Protobuf.Reflection.OriginalName("Everybody")]
		Everybody = 3,
	}
}
