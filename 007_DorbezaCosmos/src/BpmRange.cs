/*
 * Holds a BPM range input whose From and To setters also record that each value was assigned.
 * Those flags are exposed through IBpmRangeInfo so the BpmRange formatter emits "from" and "to"
 * only when they were set. Equality and hashing compare the two doubles alone and ignore the
 * flags.
 */
#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class BpmRange
        : global::Dorbeza.Cosmos.State.IBpmRangeInfo
        , global::System.IEquatable<BpmRange>
    {
        private double _value_from;
        /// <summary>
        /// _set_from and _set_to start false and become true only through the setters; nothing
        /// resets them, so assigning 0 still marks the bound as sent.
        /// </summary>
        private bool _set_from;
        private double _value_to;
        private bool _set_to;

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

            return Equals((BpmRange) obj);
        }

        public virtual bool Equals(BpmRange? other)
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

            return From == other.From &&
                To == other.To;
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so this is 5 ^ (397*hFrom) ^ (397*hTo);
            // because XOR is commutative, a range of 100 to 120 and one of 120 to 100 hash alike
            // though Equals tells them apart.
            return 5 ^ 397 * From.GetHashCode() ^ 397 * To.GetHashCode();
        }

        public double From
        {
            get { return _value_from; }
            set
            {
                _set_from = true;
                _value_from = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IBpmRangeInfo.IsFromSet
        {
            get { return _set_from; }
        }

        public double To
        {
            get { return _value_to; }
            set
            {
                _set_to = true;
                _value_to = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IBpmRangeInfo.IsToSet
        {
            get { return _set_to; }
        }
    }
}
