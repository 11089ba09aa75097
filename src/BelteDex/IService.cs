/*
 * Internal service that accepts requests, optionally passing them to a worker, and is notified
 * either for a request or for an event.
 */
using BelteDex;
using AlleZo;
using System;

namespace BelteDex
{
    internal interface IService : IDisposable
    {
        void AddRequest(IRequest request, bool addToWorker = false);

        void Notify(IRequest request);
        void Notify(Event ev);
    }
}
