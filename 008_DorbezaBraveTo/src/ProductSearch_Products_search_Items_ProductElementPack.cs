/*
 * Represents one search hit of the element-pack kind. It carries the shared product fields plus a
 * latest version, a preview list and an optional card image URL, all fixed at construction. Value
 * equality compares every field in order, using SequenceEqual for Licenses and Previews and
 * null-aware checks for Subtitle and CardImageUrl. GetHashCode folds the same fields together, so
 * instances equal under Equals produce equal hashes, which hashed collections rely on. The object
 * overload of Equals narrows to the typed one only after ruling out null, identity and type
 * mismatch.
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
    public class ProductSearch_Products_search_Items_ProductElementPack
        : global::System.IEquatable<global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductElementPack>
        , IProductSearch_Products_search_Items_ProductElementPack
        , global::Dorbeza.BraveTo.IProductSearch_Products_search_Items
        , global::Dorbeza.BraveTo.IProductElementPackStub
        , global::Dorbeza.BraveTo.IProductBaseStub
    {
        /// <summary>
        /// Copies the arguments without checks. cardImageUrl is the only parameter declared
        /// nullable. Id, Partner, IconImageUrl, Title, LatestVersion, CoverImageUrl and Previews
        /// are dereferenced without null checks in GetHashCode, so they must be non-null.
        /// </summary>
        public ProductSearch_Products_search_Items_ProductElementPack(
            string id
            , global::Dorbeza.BraveTo.ProductType productType
            , global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses
            , global::Dorbeza.BraveTo.ProductVersionType productVersionType
            , string iconImageUrl
            , string title
            , string latestVersion
            , string coverImageUrl
            , string subtitle
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductSearch_Products_search_Items_Previews> previews
            , string? cardImageUrl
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
            CoverImageUrl = coverImageUrl;
            Subtitle = subtitle;
            Previews = previews;
            CardImageUrl = cardImageUrl;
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
        /// This element's latest version
        /// </summary>
        public string LatestVersion { get; }

        /// <summary>
        /// The URL pointing to the product's cover image
        /// </summary>
        public string CoverImageUrl { get; }

        /// <summary>
        /// A short description of the product
        /// </summary>
        public string Subtitle { get; }

        /// <summary>
        /// This element's preview images
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductSearch_Products_search_Items_Previews> Previews { get; }

        /// <summary>
        /// The URL pointing to the product's card image
        /// </summary>
        public string? CardImageUrl { get; }
        public virtual bool Equals(
            global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductElementPack? other)
        {
            if (other is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Matches only on the exact runtime type, so a derived instance is rejected here even
            // if every field agrees.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Stops at the first mismatch in declaration order: two packs differing only in
            // LatestVersion pass the first seven tests, then fail there without Previews ever
            // being compared. Subtitle and CardImageUrl count as equal when both are null.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                LatestVersion.Equals(other.LatestVersion) &&
                CoverImageUrl.Equals(other.CoverImageUrl) &&
                ((Subtitle is null && other.Subtitle is null) ||
                 (Subtitle is not null && Subtitle.Equals(other.Subtitle))) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Previews, other.Previews) &&
                ((CardImageUrl is null && other.CardImageUrl is null) ||
                 (CardImageUrl is not null && CardImageUrl.Equals(other.CardImageUrl)))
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

            // Safe cast, since null, identity and exact type were all settled above.
            return Equals(
                (global::Dorbeza.BraveTo.ProductSearch_Products_search_Items_ProductElementPack)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from 5 and XORs in 397 times each field hash, letting the multiplication
                // wrap; a field hash of 10,000,000 gives 3,970,000,000, which is stored as
                // -324,967,296.
                var hashCode = (int)5;
                hashCode ^= (int)(397 * Id.GetHashCode());
                hashCode ^= (int)(397 * ProductType.GetHashCode());
                hashCode ^= (int)(397 * Partner.GetHashCode());
                // A null Licenses is skipped. Otherwise every license is XORed in, so reordering
                // licenses leaves the hash unchanged, and a pair of identical licenses cancels to
                // 0.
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
                hashCode ^= (int)(397 * CoverImageUrl.GetHashCode());
                if (Subtitle is not null)
                {
                    hashCode ^= (int)(397 * Subtitle.GetHashCode());
                }
                // Previews is iterated without a null guard, and its elements are combined by XOR,
                // so the same previews in another order give the same hash.
                foreach (var item_Previews in Previews)
                {
                    hashCode ^= (int)(397 * item_Previews.GetHashCode());
                }
                // A null CardImageUrl contributes nothing, consistent with Equals treating two
                // null card images as equal.
                if (CardImageUrl is not null)
                {
                    hashCode ^= (int)(397 * CardImageUrl.GetHashCode());
                }
                return hashCode;
            }
        }
    }
}
