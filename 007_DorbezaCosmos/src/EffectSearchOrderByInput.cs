/*
 * Describes how effect search results are ordered by pairing an EffectSearchOrderByField with an
 * OrderDirection. Each setter records that its enum was assigned, and the EffectSearchOrderByInput
 * formatter emits "field" and "direction" only for assigned ones, passing each enum to the
 * formatter resolved for its type name. Equality and hashing use the enum values only.
 */
#nullable enable

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class EffectSearchOrderByInput
        : global::Dorbeza.Cosmos.State.IEffectSearchOrderByInputInfo
        , global::System.IEquatable<EffectSearchOrderByInput>
    {
        /// <summary>
        /// An unassigned enum keeps its default, the member with value 0, which Equals cannot tell
        /// apart from an explicit assignment of that member; only the _set_ flags record the
        /// difference.
        /// </summary>
        private global::Dorbeza.Cosmos.EffectSearchOrderByField _value_field;
        private bool _set_field;
        private global::Dorbeza.Cosmos.OrderDirection _value_direction;
        private bool _set_direction;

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

            // An exact runtime type match is required, so an instance of a derived type never
            // equals a base instance.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((EffectSearchOrderByInput) obj);
        }

        public virtual bool Equals(EffectSearchOrderByInput? other)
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

            return Field.Equals(other.Field) &&
                Direction.Equals(other.Direction);
        }

        public override int GetHashCode()
        {
            // Evaluates as 5 ^ (397*hField) ^ (397*hDirection), since * binds before ^.
            return 5 ^ 397 * Field.GetHashCode() ^ 397 * Direction.GetHashCode();
        }

        public global::Dorbeza.Cosmos.EffectSearchOrderByField Field
        {
            get { return _value_field; }
            set
            {
                _set_field = true;
                _value_field = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IEffectSearchOrderByInputInfo.IsFieldSet
        {
            get { return _set_field; }
        }

        public global::Dorbeza.Cosmos.OrderDirection Direction
        {
            get { return _value_direction; }
            set
            {
                _set_direction = true;
                _value_direction = value;
            }
        }

        bool global::Dorbeza.Cosmos.State.IEffectSearchOrderByInputInfo.IsDirectionSet
        {
            get { return _set_direction; }
        }
    }
}
