/*
 * Contract for an arena connection: connect with a token, send events reliably or unreliably, and
 * receive incoming events and resolved DNS resolvers through events.
 */
using CoreImpl.Networks;
using AlleZo;
using System;

namespace BelteDex
{
    public interface IArenaService
    {
        event Action<Event> ReceiveMessageEvent;
        event Action<DNSResolver[]> AddressResolvedEvent;

        string Token { get; set; }

        void Send(Event message, bool reliable);
        void Connect(string token, Action<bool> callback);
        void Close();
    }
}
