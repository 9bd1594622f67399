/*
 * Carries the sort choice for a bundle search, a field plus a direction, each paired with a flag
 * that records whether it was assigned. Both properties are enum value types, so an unassigned one
 * still reads as its default value. The flags, reachable only through the explicitly implemented
 * IBundleSearchOrderByInputInfo, let the formatter leave such members out. Equality and hashing
 * use the two values only.
 */
#nullable enable
using System;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class BundleSearchOrderByInput : global::Dorbeza.Cosmos.State.IBundleSearchOrderByInputInfo
        , IEquatable<global::Dorbeza.Cosmos.BundleSearchOrderByInput>
    {
        /// <summary>
        /// Value-type backing fields, so before any set they hold the enum's default value, not
        /// null.
        /// </summary>
        private global::Dorbeza.Cosmos.BundleSearchOrderByField _value_field;
        /// <summary>
        /// Raised by the Field setter and never cleared; it is the only way to tell "not given"
        /// from "given as the default member".
        /// </summary>
        private bool _set_field;
        private global::Dorbeza.Cosmos.OrderDirection _value_direction;
        private bool _set_direction;

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.Cosmos.BundleSearchOrderByInput)obj);
        }

        public virtual bool Equals(global::Dorbeza.Cosmos.BundleSearchOrderByInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // An unassigned Field equals one explicitly set to the enum default, because the flags
            // take no part in the comparison.
            return Field.Equals(other.Field) && Direction.Equals(other.Direction);
        }

        public override int GetHashCode()
        {
            // Both members always contribute, since enums cannot be null. Because XOR is
            // order-independent, the same two hashes give the same result whichever member
            // supplies which.
            var hashCode = 5;

            hashCode ^= 397 * Field.GetHashCode();

            hashCode ^= 397 * Direction.GetHashCode();

            return hashCode;
        }

        public global::Dorbeza.Cosmos.BundleSearchOrderByField Field
        {
            get
            {
                return _value_field;
            }
            set
            {
                // Every assignment raises the flag, even assigning the value the field already
                // holds.
                _set_field = true;
                _value_field = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IBundleSearchOrderByInputInfo.IsFieldSet => _set_field;

        public global::Dorbeza.Cosmos.OrderDirection Direction
        {
            get
            {
                return _value_direction;
            }
            set
            {
                _set_direction = true;
                _value_direction = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IBundleSearchOrderByInputInfo.IsDirectionSet => _set_direction;
    }
}
