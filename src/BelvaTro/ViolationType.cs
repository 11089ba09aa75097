/*
 * Protobuf enum of reported violation kinds; Reserved at 0 is the unset default, so Spam, Swearing
 * and Cheater start at 1.
 */
namespace BelvaTro
{
	public enum ViolationType
	{
		[global::Google.Protobuf.Reflection.OriginalName("ViolationTypeReserved")]
		Reserved = 0,
		[global::Google.Protobuf.Reflection.OriginalName("ViolationTypeSpam")]
		Spam = 1,
		[global::Google.Protobuf.Reflection.OriginalName("ViolationTypeSwearing")]
		Swearing = 2,
		[global::Google.Protobuf.Reflection.OriginalName("ViolationTypeCheater")]
		Cheater = 3,
	}
}
