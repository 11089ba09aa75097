/*
 * Protobuf enum of special coop event kinds; Reserved at 0 is the unset default, so an event
 * carrying 0 is neither RegularCommon nor RegularExtra.
 */
namespace BelvaTro
{
	public enum SpecialCoopEventType
	{
		[global::Google.Protobuf.Reflection.OriginalName("SpecialCoopEventTypeReserved")]
		Reserved = 0,
		[global::Google.Protobuf.Reflection.OriginalName("SpecialCoopEventTypeRegularCommon")]
		RegularCommon = 1,
		[global::Google.Protobuf.Reflection.OriginalName("SpecialCoopEventTypeRegularExtra")]
		RegularExtra = 2,
	}
}
