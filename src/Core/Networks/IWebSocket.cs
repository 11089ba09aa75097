/*
 * Web socket that connects using a session service, sends events, raises OnMessage for incoming
 * events and is driven by Update.
 */
using BelteDex;
using AlleZo;
using System;

namespace Core.Networks
{
    public interface IWebSocket : IDisposable
    {
        event Action<Event> OnMessage;

        void Send(Event ev);
        void Connect(ISession sessionService);
        void Update();
    }
}
