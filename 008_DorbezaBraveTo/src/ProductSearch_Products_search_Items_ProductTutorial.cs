/*
 * Represents one search hit of the tutorial kind, carrying the common product fields only:
 * identity, types, partner, licenses, images, title and subtitle. The typed Equals compares them
 * one after another, using SequenceEqual for Licenses and a null-aware test for Subtitle. The
 * object overload checks null, identity and exact type before deferring to it. GetHashCode
 * combines the same fields, keeping equal instances on equal hashes for hashed collections.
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
    public class ProductSearch_Products_search_Items_ProductTutorial
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductTutorial>
        , IProductSearch_Products_search_Items_ProductTutorial
        , global::Dorbeza.BraveTo.IProductSearch_Products_search_Items
        , global::Dorbeza.BraveTo.IProductBaseStub
    {
        /// <summary>
        /// Stores every argument unchanged without validation. Id, Partner, IconImageUrl, Title and
        /// CoverImageUrl must be non-null, because Equals and GetHashCode call methods on them
        /// directly.
        /// </summary>
        public ProductSearch_Products_search_Items_ProductTutorial(
            string id
            , global::Dorbeza.BraveTo.ProductType productType
            , global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses
            , global::Dorbeza.BraveTo.ProductVersionType productVersionType
            , string iconImageUrl
            , string title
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
        /// The URL pointing to the product's cover image
        /// </summary>
        public string CoverImageUrl { get; }

        /// <summary>
        /// A short description of the product
        /// </summary>
        public string Subtitle { get; }
        public virtual bool Equals(
            global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductTutorial? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Rejects any object whose runtime type is not exactly this one, so a subclass
            // instance does not match here.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Returns false at the first mismatch in declaration order; e.g. tutorials differing
            // only in CoverImageUrl pass the earlier tests and fail there. A null Subtitle matches
            // only another null.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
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

            // Cannot fail, since the runtime type was matched just above.
            return Equals(
                (global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductTutorial)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds the hash with 5 and XORs in 397 times each field hash; unchecked lets
                // large products wrap to negative values rather than throw.
                var hashCode = (int)5;
                hashCode ^= (int)(397 * Id.GetHashCode());
                hashCode ^= (int)(397 * ProductType.GetHashCode());
                hashCode ^= (int)(397 * Partner.GetHashCode());
                // Null Licenses are skipped; otherwise entries are combined by XOR, so reordered
                // licenses give the same hash and a duplicated license cancels out.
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
                hashCode ^= (int)(397 * CoverImageUrl.GetHashCode());
                // Subtitle is included only when non-null, mirroring Equals, where two null
                // subtitles are equal.
                if (Subtitle is not null)
                {
                    hashCode ^= (int)(397 * Subtitle.GetHashCode());
                }
                return hashCode;
            }
        }
    }
}
