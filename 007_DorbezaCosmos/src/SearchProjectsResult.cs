/*
 * The top-level result of the project search query: it wraps the single projects search payload.
 * Equality and hashing delegate to that payload, so two results are equal exactly when their
 * payloads are equal by the payload's own Equals.
 */
#nullable enable
using System.Buffers;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchProjectsResult
        : global::System.IEquatable<SearchProjectsResult>
        , ISearchProjectsResult
    {
        /// <summary>
        /// Takes the payload as given and keeps it for the instance's lifetime.
        /// </summary>
        public SearchProjectsResult(global::Dorbeza.Cosmos.ISearchProjects_Projects_search projects_Search)
        {
            Projects_search = projects_Search;
        }

        public global::Dorbeza.Cosmos.ISearchProjects_Projects_search Projects_search { get; }

        public virtual bool Equals(SearchProjectsResult? other)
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

            // Delegates to the payload's Equals. For the search result type shown here, that
            // compares the item lists element by element and the total count.
            return Projects_search.Equals(other.Projects_search);
        }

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

            return Equals((SearchProjectsResult)obj);
        }

        public override int GetHashCode()
        {
            // Only one member is hashed, so the result is 5 ^ (397 * payload hash).
            var hashCode = 5;

            hashCode ^= 397 * Projects_search.GetHashCode();

            return hashCode;
        }
    }
}
