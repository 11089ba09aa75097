/*
 * Base protobuf message contract: merge from a coded input stream, write to a coded output stream,
 * compute the serialized size and expose a descriptor. The generic form adds typed merging,
 * equality and deep cloning, and is constrained to its own message type.
 */
using Google.Protobuf.Reflection;
using System;

namespace Google.Protobuf
{
    public interface IMessage
    {
        void MergeFrom(CodedInputStream input);
        void WriteTo(CodedOutputStream output);
        int CalculateSize();

        MessageDescriptor Descriptor { get; }
    }

    public interface IMessage<T> : IMessage, IEquatable<T>, IDeepCloneable<T> where T : IMessage<T>
    {
        void MergeFrom(T message);
    }
}
