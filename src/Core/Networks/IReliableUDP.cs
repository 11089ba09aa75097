/*
 * Reliable UDP channel with open, message, error and close events, a connected flag and settable
 * DNS resolvers. Connect, send and close each come in a synchronous form and an async form that
 * takes a completion callback; the region marks these calls for service use only.
 */
using System;

namespace Core.Networks
{
    public interface IReliableUDP
    {
        event Action<string> OnClose;
        event Action<string> OnError;
        event Action<byte[]> OnMessage;
        event Action OnOpen;

        bool IsConnected { get; }
        CoreImpl.Networks.DNSResolver[] DNSResolvers { get; set; }

        #region Service use only
        void Connect(string token);
        void ConnectAsync(string token, Action<bool> callback);
        void Send(byte[] data, bool reliable);
        void SendAsync(byte[] data, bool reliable, Action<bool> completed);
        void Close();
        void CloseAsync(Action callback);
        #endregion
    }
}
