/*
 * Byte-sized address family tag with implicit values: None is 0, IPv4 is 1 and IPv6 is 2.
 */
namespace NetcodeIO.NET
{
	public enum NetcodeAddressType : byte
	{
		None,
		IPv4,
		IPv6
	}
}
