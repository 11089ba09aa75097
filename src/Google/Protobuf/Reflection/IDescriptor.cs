/*
 * Common shape of protobuf descriptors: a short name, a fully qualified name and the file that
 * defines them.
 */
namespace Google.Protobuf.Reflection
{
    public interface IDescriptor
    {
        string Name { get; }
        string FullName { get; }
        FileDescriptor File { get; }
    }
}
