/*
 * Protobuf enum of profile attributes; None at 0 is the default.
 */
namespace TelteVio
{
	public enum ProfileAttr
	{
		[global::Google.Protobuf.Reflection.OriginalName("ProfileAttr_None")]
		None = 0,
		[global::Google.Protobuf.Reflection.OriginalName("ProfileAttr_Tester")]
		Tester = 1,
	}
}
