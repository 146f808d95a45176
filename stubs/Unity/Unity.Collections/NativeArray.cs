// Stand-in for the Unity.Collections package (NativeArray): an array shared by every copy of the
// struct, as native memory is, so a job's writes are seen by its owner.
namespace Unity.Collections
{
    public enum Allocator { Invalid, None, Temp, TempJob, Persistent }

    public partial struct NativeArray<T> where T : struct
    {
        private readonly T[] buffer;

        public NativeArray(T[] array, Allocator allocator) => buffer = (T[])array.Clone();

        public int Length => buffer?.Length ?? 0;

        public T this[int index]
        {
            get => buffer[index];
            set => buffer[index] = value;
        }

        public T[] ToArray() => (T[])buffer.Clone();
    }
}
