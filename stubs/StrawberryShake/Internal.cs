// Stand-in for the StrawberryShake client runtime (not served): the buffer writer and list
// comparison the generated entity-id factories and data classes call.
using System.Buffers;

namespace StrawberryShake.Internal
{
    /// <summary>A growable byte buffer rented from the shared pool.</summary>
    public sealed class ArrayWriter : IBufferWriter<byte>, IDisposable
    {
        private byte[] _buffer = ArrayPool<byte>.Shared.Rent(512);
        private int _length;

        public int Length => _length;

        public byte[] GetInternalBuffer() => _buffer;

        public void Advance(int count)
        {
            if (count < 0 || _length + count > _buffer.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(count));
            }

            _length += count;
        }

        public Memory<byte> GetMemory(int sizeHint = 0)
        {
            EnsureCapacity(sizeHint);
            return _buffer.AsMemory(_length);
        }

        public Span<byte> GetSpan(int sizeHint = 0)
        {
            EnsureCapacity(sizeHint);
            return _buffer.AsSpan(_length);
        }

        public void Dispose()
        {
            if (_buffer.Length > 0)
            {
                ArrayPool<byte>.Shared.Return(_buffer);
                _buffer = Array.Empty<byte>();
                _length = 0;
            }
        }

        private void EnsureCapacity(int sizeHint)
        {
            int needed = _length + Math.Max(sizeHint, 1);
            if (needed <= _buffer.Length)
            {
                return;
            }

            byte[] larger = ArrayPool<byte>.Shared.Rent(Math.Max(needed, _buffer.Length * 2));
            _buffer.AsSpan(0, _length).CopyTo(larger);
            if (_buffer.Length > 0)
            {
                ArrayPool<byte>.Shared.Return(_buffer);
            }

            _buffer = larger;
        }
    }

    public static class ComparisonHelper
    {
        /// <summary>Item-by-item equality of two lists, where both null counts as equal.</summary>
        public static bool SequenceEqual<T>(IEnumerable<T>? first, IEnumerable<T>? second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first is null || second is null)
            {
                return false;
            }

            return first.SequenceEqual(second);
        }
    }
}

namespace StrawberryShake.Helper
{
    /// <summary>The older generator's name for the same comparison.</summary>
    public static class ComparisonHelper
    {
        public static bool SequenceEqual<T>(IEnumerable<T>? first, IEnumerable<T>? second) =>
            Internal.ComparisonHelper.SequenceEqual(first, second);
    }
}
