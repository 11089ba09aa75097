/*
 * Protobuf enum choosing napkin selection; Random, at 0, is the default.
 */
namespace BelvaTro
{
	public enum SelectNapkinMode
	{
		[global::Google.Protobuf.Reflection.OriginalName("Random")]
		Random = 0,
		[global::Google.Protobuf.Reflection.OriginalName("Nearest")]
		Nearest = 1,
	}
}
