/*
 * Queue of requests advanced by Update; OnRequestIsDone reports a Boolean and an Int32 on
 * completion, and IsEmpty shows when nothing remains.
 */
using System;

namespace BelteDex
{
    internal interface IWorkerQueue : IDisposable
    {
        event Action<Boolean, Int32> OnRequestIsDone;

        Boolean IsEmpty { get; }

        void AddRequest(IRequest request);
        void Update();
    }
}
