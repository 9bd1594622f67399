/*
 * Holds one video preview of a product as an immutable value, made up of an optional title, an
 * asset file URL and a preview asset type. It implements the common previews interface, so a
 * product's preview list can mix it with audio and image previews. Equals and GetHashCode compare
 * and mix all three fields. Because the exact runtime type must match, a video preview never
 * equals an audio or image preview holding the same values.
 */
using System;
using StrawberryShake;
using StrawberryShake.Internal;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class SearchLibraries_Products_search_Items_Previews_ProductPreviewVideo
        : global::System.IEquatable<SearchLibraries_Products_search_Items_Previews_ProductPreviewVideo>
        , ISearchLibraries_Products_search_Items_Previews_ProductPreviewVideo
        , ISearchLibraries_Products_search_Items_Previews
    {
        /// <summary>
        /// Arguments are assigned unchecked. AssetFileUrl must be non-null, because both Equals and
        /// GetHashCode call methods on it.
        /// </summary>
        public SearchLibraries_Products_search_Items_Previews_ProductPreviewVideo(
            string? title,
            string assetFileUrl,
            global::Dorbeza.Cosmos.ProductPreviewAssetType type)
        {
            Title = title;
            AssetFileUrl = assetFileUrl;
            Type = type;
        }

        public string? Title { get; }

        public string AssetFileUrl { get; }

        public global::Dorbeza.Cosmos.ProductPreviewAssetType Type { get; }

        public virtual bool Equals(
            SearchLibraries_Products_search_Items_Previews_ProductPreviewVideo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != this.GetType())
            {
                return false;
            }

            // A title pair matches when both are null or both are equal. The asset URL and the
            // type are compared without null handling.
            return
            (Title is null && other.Title is null ||
                Title is not null && Title.Equals(other.Title)) &&
                AssetFileUrl.Equals(other.AssetFileUrl) &&
                Type.Equals(other.Type);
        }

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

            // The exact type test rules out other preview kinds, so the cast below is always
            // valid.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals(
                (SearchLibraries_Products_search_Items_Previews_ProductPreviewVideo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The seed starts at 5, and each field hash times 397 is XORed in. unchecked
                // permits silent wraparound of the multiplication.
                var hashCode = 5;
                // A null Title contributes nothing, mirroring Equals, where two null titles are
                // equal.
                if (Title is not null)
                {
                    hashCode ^= 397 * Title.GetHashCode();
                }

                hashCode ^= 397 * AssetFileUrl.GetHashCode();
                hashCode ^= 397 * Type.GetHashCode();
                return hashCode;
            }
        }
    }
}
