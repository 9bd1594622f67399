using System;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// The query result sort options for Tutorials.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class TutorialSearchOrderByInput : global::Dorbeza.Cosmos.State.ITutorialSearchOrderByInputInfo
        , IEquatable<TutorialSearchOrderByInput>
    {
        private global::Dorbeza.Cosmos.TutorialSearchOrderByField _value_field;
        private bool _set_field;
        private global::Dorbeza.Cosmos.OrderDirection _value_direction;
        private bool _set_direction;

        /// <inheritdoc />
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((TutorialSearchOrderByInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(TutorialSearchOrderByInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            if (Field.Equals(other.Field))
            {
                return Direction.Equals(other.Direction);
            }

            return false;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                return (5 ^ ((397 * Field.GetHashCode()) ^ (397 * Direction.GetHashCode())));
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="global::Dorbeza.Cosmos.TutorialSearchOrderByField"/> of this instance.
        /// </summary>
        /// <exception cref="InvalidCastException">
        /// Thrown if "value" is set to null.
        /// </exception>
        public global::Dorbeza.Cosmos.TutorialSearchOrderByField Field
        {
            get
            {
                return _value_field;
            }
            set
            {
                _set_field = true;
                _value_field = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether "field"
        /// has been set.
        /// </summary>
        bool global::Dorbeza.Cosmos.State.ITutorialSearchOrderByInputInfo.IsFieldSet
        {
            get
            {
                return _set_field;
            }
        }
        /// <summary>
        /// Gets or sets the <see cref="global::Dorbeza.Cosmos.OrderDirection"/> of this instance.
        /// </summary>
        /// <exception cref="InvalidCastException">
        /// Thrown if "value" is set to null.
        /// </exception>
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
        /// <summary>
        /// Gets a value indicating whether "direction"
        /// has been set.
        /// </summary>
        bool global::Dorbeza.Cosmos.State.ITutorialSearchOrderByInputInfo.IsDirectionSet
        {
            get
            {
                return _set_direction;
            }
        }
    }
}
