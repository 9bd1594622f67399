using System;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// The query filtering options for Libraries
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class LibrariesFilterInput : global::Dorbeza.Cosmos.State.ILibrariesFilterInputInfo
        , IEquatable<LibrariesFilterInput>
    {
        private global::System.String? _value_search;
        private bool _set_search;
        private global::System.Collections.Generic.IReadOnlyList<global::System.String>? _value_ids;
        private bool _set_ids;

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

            return Equals((LibrariesFilterInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(LibrariesFilterInput? other)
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
                (Search == null && other.Search == null || Search != null && Search.Equals(other.Search)) &&
                (StrawberryShake.Helper.ComparisonHelper.SequenceEqual(Ids, other.Ids));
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

                if (Ids != null)
                {
                    foreach (object item in Ids)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                return hashCode;
            }
        }

        /// <summary>
        /// Gets or sets the search term to find an Libraries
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
        bool global::Dorbeza.Cosmos.State.ILibrariesFilterInputInfo.IsSearchSet
        {
            get
            {
                return _set_search;
            }
        }
        /// <summary>
        /// Gets or sets the list of ids of this instance.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::System.String>? Ids
        {
            get
            {
                return _value_ids;
            }
            set
            {
                _set_ids = true;
                _value_ids = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether "ids"
        /// has been set.
        /// </summary>
        bool global::Dorbeza.Cosmos.State.ILibrariesFilterInputInfo.IsIdsSet
        {
            get
            {
                return _set_ids;
            }
        }
    }
}
