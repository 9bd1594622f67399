/*
 * Carries the offset and limit used for paging. Each setter records assignment, so the PagingInput
 * formatter emits only the keys that were set and passes their values through the Int formatter.
 * Equality and hashing compare the two ints only.
 */
#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class PagingInput
        : global::Dorbeza.Cosmos.State.IPagingInputInfo
        , global::System.IEquatable<PagingInput>
    {
        /// <summary>
        /// Both ints default to 0: an unset Offset is left out of the request while an assigned
        /// Offset = 0 is sent as "offset": 0, yet the two objects compare equal.
        /// </summary>
        private int _value_offset;
        private bool _set_offset;
        private int _value_limit;
        private bool _set_limit;

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PagingInput) obj);
        }

        public virtual bool Equals(PagingInput? other)
        {
            if (other == null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Offset.Equals(other.Offset) &&
                Limit.Equals(other.Limit);
        }

        public override int GetHashCode()
        {
            // Reads as 5 ^ (397*Offset) ^ (397*Limit), because an int hashes to its own value;
            // Offset 10 with Limit 20 and Offset 20 with Limit 10 therefore give the same hash.
            return 5 ^ 397 * Offset.GetHashCode() ^ 397 * Limit.GetHashCode();
        }

        public int Offset
        {
            get { return _value_offset; }
            set
            {
                _set_offset = true;
                _value_offset = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IPagingInputInfo.IsOffsetSet
        {
            get { return _set_offset; }
        }

        public int Limit
        {
            get { return _value_limit; }
            set
            {
                _set_limit = true;
                _value_limit = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IPagingInputInfo.IsLimitSet
        {
            get { return _set_limit; }
        }
    }
}
