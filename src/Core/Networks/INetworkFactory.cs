/*
 * Factory for network transports: plain web requests, web sockets, web requests sent over an
 * existing socket, and reliable UDP channels. The request creators take a method, payload bytes, a
 * timeout and a method type.
 */
namespace Core.Networks
{
    public interface INetworkFactory
    {
        IWebRequest CreateWebRequest(string method, byte[] requestData, 
                                     float timeout, string methodType);
        IWebSocket CreateWebSocket(); 
        IWebRequest CreateWebRequestViaWebSocket(IWebSocket socket, 
                                     string method, byte[] requestData, 
                                     float timeout, string methodType);
        IReliableUDP CreateReliableUDP();
    }
}
