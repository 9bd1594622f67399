/*
 * Represents one search hit of the library kind. It carries the shared product fields plus a
 * latest version and an optional download size, all read-only after construction. The typed Equals
 * compares every field in declaration order, with SequenceEqual for Licenses and null-aware checks
 * for DownloadSize and Subtitle. The object overload filters null, identity and type mismatch
 * first. GetHashCode combines the same fields, skipping those that are null, so equal instances
 * hash alike for use in hashed collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Represents an object type in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearch_Products_search_Items_ProductLibrary
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductLibrary>
        , IProductSearch_Products_search_Items_ProductLibrary
        , global::Dorbeza.BraveTo.IProductSearch_Products_search_Items
        , global::Dorbeza.BraveTo.IProductLibraryStub
        , global::Dorbeza.BraveTo.IProductBaseStub
    {
        /// <summary>
        /// Stores each argument as given. Id, Partner, IconImageUrl, Title, LatestVersion and
        /// CoverImageUrl are dereferenced without null checks in Equals and GetHashCode and must be
        /// non-null, while downloadSize may be null.
        /// </summary>
        public ProductSearch_Products_search_Items_ProductLibrary(
            string id
            , global::Dorbeza.BraveTo.ProductType productType
            , global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses
            , global::Dorbeza.BraveTo.ProductVersionType productVersionType
            , string iconImageUrl
            , string title
            , string latestVersion
            , double? downloadSize
            , string coverImageUrl
            , string subtitle
        )
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            LatestVersion = latestVersion;
            DownloadSize = downloadSize;
            CoverImageUrl = coverImageUrl;
            Subtitle = subtitle;
        }

        /// <summary>
        /// The unique identifier of the product
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The product type
        /// </summary>
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        /// <summary>
        /// The publisher that owns the product
        /// </summary>
        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        /// <summary>
        /// This product's availible licenses
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        /// <summary>
        /// The type of release
        /// </summary>
        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        /// <summary>
        /// The URL pointing to the product's icon image
        /// </summary>
        public string IconImageUrl { get; }

        /// <summary>
        /// The title of the product
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// This library's latest version
        /// </summary>
        public string LatestVersion { get; }

        /// <summary>
        /// This product's download size
        /// </summary>
        public double? DownloadSize { get; }

        /// <summary>
        /// The URL pointing to the product's cover image
        /// </summary>
        public string CoverImageUrl { get; }

        /// <summary>
        /// A short description of the product
        /// </summary>
        public string Subtitle { get; }
        public virtual bool Equals(
            global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductLibrary? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Requires the exact runtime type; a derived instance returns false, which keeps
            // a.Equals(b) and b.Equals(a) in agreement.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // DownloadSize goes through object.Equals, so two nulls match, a null never matches a
            // value, and two NaN sizes match through double.Equals. A difference in an earlier
            // field returns false before the later ones are evaluated.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                LatestVersion.Equals(other.LatestVersion) &&
                object.Equals(DownloadSize, other.DownloadSize) &&
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                ((Subtitle is null && other.Subtitle is null) ||
                 (Subtitle is not null && Subtitle.Equals(other.Subtitle)))
            ;
        }

        public override bool Equals(
            object? obj)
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

            // The cast always succeeds here because the runtime type already matched.
            return Equals(
                (global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductLibrary)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds with 5 and XORs in 397 times each field hash inside unchecked, so an
                // overflowing product wraps rather than throwing.
                var hashCode = (int)5;
                hashCode ^= (int)(397 * Id.GetHashCode());
                hashCode ^= (int)(397 * ProductType.GetHashCode());
                hashCode ^= (int)(397 * Partner.GetHashCode());
                // Licenses is skipped when null. Its items are XORed in one by one, so their order
                // does not affect the hash and two identical licenses cancel out.
                if (Licenses is not null)
                {
                    foreach (var item_Licenses in Licenses)
                    {
                        hashCode ^= (int)(397 * item_Licenses.GetHashCode());
                    }
                }
                hashCode ^= (int)(397 * ProductVersionType.GetHashCode());
                hashCode ^= (int)(397 * IconImageUrl.GetHashCode());
                hashCode ^= (int)(397 * Title.GetHashCode());
                hashCode ^= (int)(397 * LatestVersion.GetHashCode());
                // DownloadSize contributes only when it has a value; Nullable.GetHashCode then
                // returns the wrapped double's hash.
                if (DownloadSize.HasValue)
                {
                    hashCode ^= (int)(397 * DownloadSize.GetHashCode());
                }
                hashCode ^= (int)(397 * CoverImageUrl.GetHashCode());
                // A null Subtitle is skipped, matching Equals, which treats two null subtitles as
                // equal.
                if (Subtitle is not null)
                {
                    hashCode ^= (int)(397 * Subtitle.GetHashCode());
                }
                return hashCode;
            }
        }
    }
}
