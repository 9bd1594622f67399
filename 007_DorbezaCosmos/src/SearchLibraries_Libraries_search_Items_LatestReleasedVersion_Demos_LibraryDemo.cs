/*
 * An immutable demo entry attached to the latest released version of a library in a library search
 * result, usable through the query interfaces or the shared ILibraryDemo fragment. Every field is
 * required, so equality compares all four directly, with no null handling. GetHashCode mixes the
 * same four values.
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
    public class SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Demos_LibraryDemo
        : global::System.IEquatable<SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Demos_LibraryDemo>
        , ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Demos_LibraryDemo
        , ISearchLibraries_Libraries_search_Items_LatestReleasedVersion_Demos
        , ILibraryDemo
    {
        /// <summary>
        /// Stores the four values unchanged. Nothing is validated here, so a null string passed
        /// despite the non-nullable type would fail later in Equals or GetHashCode.
        /// </summary>
        public SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Demos_LibraryDemo(string title, string type, bool featured, string url)
        {
            Title = title;
            Type = type;
            Featured = featured;
            Url = url;
        }

        public string Title { get; }
        public string Type { get; }
        public bool Featured { get; }
        public string Url { get; }

        public virtual bool Equals(SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Demos_LibraryDemo? other)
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

            // Featured is a bool compared with ==. The three strings must match exactly under
            // ordinal comparison.
            return Title.Equals(other.Title) && Type.Equals(other.Type) && Featured == other.Featured && Url.Equals(other.Url);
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

            return Equals((SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Demos_LibraryDemo)obj);
        }

        public override int GetHashCode()
        {
            var hashCode = 5;

            hashCode ^= 397 * Title.GetHashCode();

            hashCode ^= 397 * Type.GetHashCode();

            // bool's hash is 1 for true and 0 for false. So Featured = true XORs in 397, while
            // false leaves the running value unchanged.
            hashCode ^= 397 * Featured.GetHashCode();

            hashCode ^= 397 * Url.GetHashCode();

            return hashCode;
        }
    }
}
