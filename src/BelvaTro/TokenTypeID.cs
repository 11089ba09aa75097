/*
 * Protobuf enum of token kinds; Reserved at 0 is the unset default, and Gold, Gem and Ticket take
 * 1 to 3.
 */
namespace BelvaTro
{
	public enum TokenTypeID
	{
		[global::Google.Protobuf.Reflection.OriginalName("TokenTypeIDReserved")]
		Reserved = 0,
		[global::Google.Protobuf.Reflection.OriginalName("TokenTypeIDGold")]
		Gold = 1,
		[global::Google.Protobuf.Reflection.OriginalName("TokenTypeIDGem")]
		Gem = 2,
		[global::Google.Protobuf.Reflection.OriginalName("TokenTypeIDTicket")]
		Ticket = 3,
	}
}
