/*
 * Holds one application-type product from a product search as an immutable value: id, product
 * type, partner, licenses, version kind, icon URL, title, application assets and an optional
 * WinProps value. Equality checks every field in declaration order and stops at the first
 * mismatch, passing the two lists to ComparisonHelper.SequenceEqual. The hash mixes the same
 * fields, with one term per list element. Besides IEquatable, four interfaces let the object stand
 * as this specific search item, as the general search item, and as the application and base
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
    public class InReviewProducts_Customer_inReviewProducts_search_Items_ProductApplication
        : global::System.IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_ProductApplication>,
        IInReviewProducts_Customer_inReviewProducts_search_Items_ProductApplication,
        IInReviewProducts_Customer_inReviewProducts_search_Items,
        IProductApplicationStub,
        IProductBaseStub
    {
        /// <summary>
        /// Arguments are stored without checks. Equals and GetHashCode call members on id, partner,
        /// iconImageUrl, title and appAssets directly, so these are expected to be non-null;
        /// winProps may be null, and licenses is null-guarded when hashing.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_ProductApplication(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            string iconImageUrl,
            string title,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets> appAssets,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps? winProps)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            AppAssets = appAssets;
            WinProps = winProps;
        }

        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_AppAssets> AppAssets { get; }

        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_WinProps? WinProps { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductApplication? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring the exact runtime type means this class never equals the element-pack or
            // library classes, even when their shared fields hold the same values.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Because && short-circuits, the cheap Id and ProductType checks run before either
            // list is handed to ComparisonHelper.SequenceEqual. The Id, IconImageUrl and Title
            // strings use ordinal equality. WinProps matches when both sides are null, or when
            // this side is set and equal to the other.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) &&
                (WinProps is null && other.WinProps is null ||
                    WinProps is not null && WinProps.Equals(other.WinProps));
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

            // The cast cannot fail, because the exact-type check above has passed.
            return Equals((global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductApplication)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each scalar field XORs 397 times its hash onto a seed of 5, and each list adds
                // one such term per element.
                int hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                // Each license adds its own term. Since XOR ignores order and x ^ x is 0,
                // reordering the licenses leaves the hash unchanged, and a repeated license
                // cancels: a list [a, a] hashes like an empty list.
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

                // Unlike Licenses, AppAssets has no null guard, so hashing needs a non-null list.
                // Each asset adds one term, following the same XOR rules as the licenses.
                foreach (var item in AppAssets)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                // An absent WinProps adds no term, so the hash then depends only on the other
                // fields.
                if (WinProps is not null)
                {
                    hashCode ^= 397 * WinProps.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
