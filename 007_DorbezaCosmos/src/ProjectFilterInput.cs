using System;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// The query filtering options for Projects.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public partial class ProjectFilterInput : global::Dorbeza.Cosmos.State.IProjectFilterInputInfo
        , IEquatable<ProjectFilterInput>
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

            return Equals((ProjectFilterInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(ProjectFilterInput? other)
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
        /// Gets or sets the search term to find an Project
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
        bool global::Dorbeza.Cosmos.State.IProjectFilterInputInfo.IsSearchSet
        {
            get
            {
                return _set_search;
            }
        }
    }
}
