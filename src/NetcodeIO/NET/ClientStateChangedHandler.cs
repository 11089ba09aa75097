/*
 * Callback signature taking one ClientState, whose negative members are the timeout, denial and
 * token error states.
 */
namespace NetcodeIO.NET
{
	public delegate void ClientStateChangedHandler(ClientState state);
}
