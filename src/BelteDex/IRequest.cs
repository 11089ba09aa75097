/*
 * Internal request unit that can be posted, updated and aborted, carrying Priority and TimeToStart
 * for scheduling. It exposes done state, raw response bytes, an error flag and a code, and is
 * equatable with other requests.
 */
using System;

namespace BelteDex
{
    internal interface IRequest : IDisposable, IEquatable<IRequest>
    {
        String Method { get; }
        String ID { get; }
        Boolean IsDone { get; }
        Single Priority { get; }
        DateTime TimeToStart { get; }
        Byte[] RawResponse { get; }
        Boolean IsError { get; }
        Int32 Code { get; }

        void Post();
        void Update();
        void Abort();
    }
}
