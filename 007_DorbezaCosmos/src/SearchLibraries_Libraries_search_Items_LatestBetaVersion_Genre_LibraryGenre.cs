/*
 * An immutable genre record attached to the latest beta version of a library in a library search
 * result. It implements the query-specific interfaces and the shared ILibraryGenre fragment, so
 * callers can hold it through any of them. Equality compares every field by value, including the
 * mirror URL list element by element. GetHashCode combines the same fields so that equal instances
 * hash alike.
 */
#nullable enable
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre
        : global::System.IEquatable<SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre>
        , ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre
        , ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre
        , ILibraryGenre
    {
        /// <summary>
        /// Stores the arguments as given. The mirror list is kept by reference, so equality and
        /// hashing see later changes to the list passed in.
        /// </summary>
        public SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre(string id, string title, string? imageUrl, IReadOnlyList<string> imageMirrorUrls)
        {
            Id = id;
            Title = title;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
        }

        /// <summary>
        /// Get-only properties set once in the constructor, so an instance's equality and hash stay
        /// stable unless the mirror list itself is changed.
        /// </summary>
        public string Id { get; }
        public string Title { get; }
        public string? ImageUrl { get; }
        public global::System.Collections.Generic.IReadOnlyList<string> ImageMirrorUrls { get; }

        public virtual bool Equals(SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre? other)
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

            // For ImageUrl, two nulls match. A null on one side only fails: this null with other
            // "a" gives false, and this "a" with other null makes "a".Equals(null) false. The
            // mirror lists must match as sequences, not as references.
            return Id.Equals(other.Id)
                && Title.Equals(other.Title)
                && (ImageUrl is null && other.ImageUrl is null || ImageUrl is not null && ImageUrl.Equals(other.ImageUrl))
                && global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(ImageMirrorUrls, other.ImageMirrorUrls);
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

            return Equals((SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre)obj);
        }

        public override int GetHashCode()
        {
            // Each field adds 397 times its hash by XOR, starting from 5.
            var hashCode = 5;

            hashCode ^= 397 * Id.GetHashCode();

            hashCode ^= 397 * Title.GetHashCode();

            // A null ImageUrl adds nothing, matching that two null ImageUrls compare equal.
            if (ImageUrl is not null)
            {
                hashCode ^= 397 * ImageUrl.GetHashCode();
            }

            // XOR makes the result independent of list order, so ["a","b"] and ["b","a"] hash the
            // same. That is allowed, since only equal objects must share a hash.
            foreach (var imageMirrorUrl in ImageMirrorUrls)
            {
                hashCode ^= 397 * imageMirrorUrl.GetHashCode();
            }

            return hashCode;
        }
    }
}
