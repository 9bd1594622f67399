/*
 * An immutable tutorial entry in a tutorial search result. It carries identity, title, an optional
 * description, an image with mirrors, an optional video link, an optional featured flag and an
 * update timestamp kept as text. Equality compares every field by value, handling null for the
 * optional strings and the nullable bool. GetHashCode combines the same fields and skips those
 * without a value.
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
    public class SearchTutorials_Tutorials_search_Items_Tutorial
        : global::System.IEquatable<SearchTutorials_Tutorials_search_Items_Tutorial>
        , ISearchTutorials_Tutorials_search_Items_Tutorial
        , ISearchTutorials_Tutorials_search_Items
        , ITutorial
    {
        /// <summary>
        /// Arguments are stored in order. Four of them (description, imageUrl, videoUrl,
        /// isFeatured) may be null, and the mirror list is kept by reference.
        /// </summary>
        public SearchTutorials_Tutorials_search_Items_Tutorial(string id, string title, string? description, string? imageUrl, IReadOnlyList<string> imageMirrorUrls, string? videoUrl, bool? isFeatured, string updatedDate)
        {
            Id = id;
            Title = title;
            Description = description;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
            VideoUrl = videoUrl;
            IsFeatured = isFeatured;
            UpdatedDate = updatedDate;
        }

        public string Id { get; }
        public string Title { get; }
        public string? Description { get; }
        public string? ImageUrl { get; }
        public global::System.Collections.Generic.IReadOnlyList<string> ImageMirrorUrls { get; }
        public string? VideoUrl { get; }
        /// <summary>
        /// Three-state flag: true, false, or null when no value was given.
        /// </summary>
        public bool? IsFeatured { get; }
        /// <summary>
        /// A string, so updates are compared as text, not as points in time.
        /// </summary>
        public string UpdatedDate { get; }

        public virtual bool Equals(SearchTutorials_Tutorials_search_Items_Tutorial? other)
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

            // Optional strings match when both are null or both hold equal strings. IsFeatured
            // uses the lifted ==: null == null is true, and null == false is false, so an unknown
            // flag differs from an explicit false.
            return Id.Equals(other.Id)
                && Title.Equals(other.Title)
                && (Description is null && other.Description is null || Description is not null && Description.Equals(other.Description))
                && (ImageUrl is null && other.ImageUrl is null || ImageUrl is not null && ImageUrl.Equals(other.ImageUrl))
                && global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(ImageMirrorUrls, other.ImageMirrorUrls)
                && (VideoUrl is null && other.VideoUrl is null || VideoUrl is not null && VideoUrl.Equals(other.VideoUrl))
                && IsFeatured == other.IsFeatured
                && UpdatedDate.Equals(other.UpdatedDate);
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

            return Equals((SearchTutorials_Tutorials_search_Items_Tutorial)obj);
        }

        public override int GetHashCode()
        {
            // Starts at 5 and XORs in 397 times the hash of each field that has a value.
            var hashCode = 5;

            hashCode ^= 397 * Id.GetHashCode();

            hashCode ^= 397 * Title.GetHashCode();

            if (Description is not null)
            {
                hashCode ^= 397 * Description.GetHashCode();
            }

            if (ImageUrl is not null)
            {
                hashCode ^= 397 * ImageUrl.GetHashCode();
            }

            // Order-independent over the mirror list, and an empty list adds nothing.
            foreach (var imageMirrorUrl in ImageMirrorUrls)
            {
                hashCode ^= 397 * imageMirrorUrl.GetHashCode();
            }

            if (VideoUrl is not null)
            {
                hashCode ^= 397 * VideoUrl.GetHashCode();
            }

            // A null IsFeatured is skipped, and false hashes to 0, so null and false both leave
            // the value unchanged. They still compare unequal, which hashing allows.
            if (IsFeatured.HasValue)
            {
                hashCode ^= 397 * IsFeatured.Value.GetHashCode();
            }

            // Always mixed in, since UpdatedDate is required.
            hashCode ^= 397 * UpdatedDate.GetHashCode();

            return hashCode;
        }
    }
}
