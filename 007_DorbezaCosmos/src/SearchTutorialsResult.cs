/*
 * The top-level result of the tutorial search query, wrapping the single tutorials search payload.
 * Equality and hashing rest entirely on that payload.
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
    public class SearchTutorialsResult
        : global::System.IEquatable<SearchTutorialsResult>
        , ISearchTutorialsResult
    {
        /// <summary>
        /// Stores the payload as given; it is never replaced afterwards.
        /// </summary>
        public SearchTutorialsResult(global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search tutorials_Search)
        {
            Tutorials_search = tutorials_Search;
        }

        public global::Dorbeza.Cosmos.ISearchTutorials_Tutorials_search Tutorials_search { get; }

        public virtual bool Equals(SearchTutorialsResult? other)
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

            // Uses the payload's own Equals. For the tutorials search result type shown here, that
            // means the same items in the same order and the same total count.
            return Tutorials_search.Equals(other.Tutorials_search);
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

            return Equals((SearchTutorialsResult)obj);
        }

        public override int GetHashCode()
        {
            // The hash is 5 ^ (397 * payload hash), so it is as stable as the payload's own hash.
            var hashCode = 5;

            hashCode ^= 397 * Tutorials_search.GetHashCode();

            return hashCode;
        }
    }
}
