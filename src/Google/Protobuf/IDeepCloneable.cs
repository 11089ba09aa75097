/*
 * Generic contract for producing a deep copy of an object of type T.
 */
namespace Google.Protobuf
{
    public interface IDeepCloneable<T>
    {
        T Clone();
    }
}
