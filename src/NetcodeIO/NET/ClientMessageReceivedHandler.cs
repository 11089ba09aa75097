/*
 * Callback signature receiving a payload byte array together with a separate payload size.
 */
namespace NetcodeIO.NET
{
	public delegate void ClientMessageReceivedHandler(byte[] payload, int payloadSize);
}
