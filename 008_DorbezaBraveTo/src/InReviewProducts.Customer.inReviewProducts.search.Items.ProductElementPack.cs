/*
 * Holds one element-pack product from a product search as an immutable value: id, product type,
 * partner, licenses, version kind, icon URL, title and latest version string. Equality walks the
 * fields in declaration order, stops at the first mismatch and hands the license lists to
 * ComparisonHelper.SequenceEqual. The hash folds in the same fields, with each license adding its
 * own term, so objects that compare equal also hash alike. The extra interfaces let this object be
 * treated as the specific element-pack item, the general search item, or the element-pack and base
 * product stubs.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using Dorbeza.BraveTo;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake",
        "14.0.0.0")]
    public class InReviewProducts_Customer_inReviewProducts_search_Items_ProductElementPack
        : global::System.IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_ProductElementPack>,
        IInReviewProducts_Customer_inReviewProducts_search_Items_ProductElementPack,
        IInReviewProducts_Customer_inReviewProducts_search_Items,
        IProductElementPackStub,
        IProductBaseStub
    {
        /// <summary>
        /// Nothing is validated. Equals and GetHashCode call methods on id, partner, iconImageUrl,
        /// title and latestVersion directly, so these must be non-null, while licenses is tolerated
        /// as null when hashing.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_ProductElementPack(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            string iconImageUrl,
            string title,
            string latestVersion)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            LatestVersion = latestVersion;
        }

        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public string LatestVersion { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductElementPack? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Because the exact type is required, this class never equals the application or
            // library item classes, even when every shared field matches.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The cheap scalar checks come first, and the licenses are compared through
            // ComparisonHelper.SequenceEqual. Id, IconImageUrl, Title and LatestVersion use
            // ordinal, case-sensitive string equality, so for example a LatestVersion differing
            // only in letter case makes the objects unequal.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                LatestVersion.Equals(other.LatestVersion);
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail, because the check above proved that the types are identical.
            return Equals((global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductElementPack)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // From a seed of 5, every field XORs in 397 times its hash, and each license adds
                // a term of its own.
                int hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                // A null license list adds nothing. Because XOR is order-free, the order of the
                // licenses has no effect on the hash, and two equal licenses contribute identical
                // terms that cancel to 0.
                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }
                }

                hashCode ^= 397 * ProductVersionType.GetHashCode();
                hashCode ^= 397 * IconImageUrl.GetHashCode();
                hashCode ^= 397 * Title.GetHashCode();
                // LatestVersion is hashed without a null guard, which matches Equals calling
                // LatestVersion.Equals directly.
                hashCode ^= 397 * LatestVersion.GetHashCode();
                return hashCode;
            }
        }
    }
}
