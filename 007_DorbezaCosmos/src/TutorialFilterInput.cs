using System;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// The query filtering options for Tutorials.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class TutorialFilterInput : global::Dorbeza.Cosmos.State.ITutorialFilterInputInfo
        , IEquatable<TutorialFilterInput>
    {
        private global::System.String? _value_search;
        private bool _set_search;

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

            return Equals((TutorialFilterInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(TutorialFilterInput? other)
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

            return
                Search == null && other.Search == null ||
                Search != null && Search.Equals(other.Search);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;
                if (Search != null)
                {
                    hashCode ^= 397 * Search.GetHashCode();
                }

                return hashCode;
            }
        }

        /// <summary>
        /// Gets or sets the search term to find an Tutorial
        /// </summary>
        public global::System.String? Search
        {
            get
            {
                return _value_search;
            }
            set
            {
                _set_search = true;
                _value_search = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether "search"
        /// has been set.
        /// </summary>
        bool global::Dorbeza.Cosmos.State.ITutorialFilterInputInfo.IsSearchSet
        {
            get
            {
                return _set_search;
            }
        }
    }
}
