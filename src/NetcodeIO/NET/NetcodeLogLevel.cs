/*
 * Log levels with implicit values from None (0) to Debug (3).
 */
namespace NetcodeIO.NET
{
	public enum NetcodeLogLevel
	{
		None,
		Error,
		Info,	
		Debug
	}
}
