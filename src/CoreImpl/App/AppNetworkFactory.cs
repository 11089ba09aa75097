using Core.Networks;
using CoreImpl.Networks;

namespace CoreImpl.App
{
    /// <summary>
    /// Makes the transports for one server address of the form protocol://host:port: HTTP
    /// requests to address + method path, the event socket (see WebSocket), requests carried by
    /// that socket, and the arena's reliable UDP, whose address comes in its connect token.
    /// </summary>
    public class AppNetworkFactory : INetworkFactory
    {
        private readonly string address;

        public AppNetworkFactory(string address)
        {
            this.address = address;
        }

        public IWebRequest CreateWebRequest(string method, byte[] requestData, float timeout, string methodType)
        {
            return new WebRequest(address + method, method, requestData, timeout, methodType);
        }

        public IWebSocket CreateWebSocket()
        {
            return new WebSocket(address);
        }

        public IWebRequest CreateWebRequestViaWebSocket(IWebSocket socket, string method, byte[] requestData, float timeout, string methodType)
        {
            return new WebSocketRequest(socket, method, requestData, timeout);
        }

        public IReliableUDP CreateReliableUDP()
        {
            return new ReliableUDP();
        }
    }
}
