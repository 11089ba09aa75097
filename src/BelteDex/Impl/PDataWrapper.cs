/*
 * Pairs a value of type T with an unsigned version number.
 */
namespace BelteDex.Impl {
    class PDataWrapper<T> {
        public T PData { get; set; }
        public ulong Version { get; set; }

        public PDataWrapper() {
        }
    }
}
