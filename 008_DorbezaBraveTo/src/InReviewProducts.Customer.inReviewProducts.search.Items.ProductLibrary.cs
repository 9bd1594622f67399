/*
 * Holds one library-type product from a product search as an immutable value: id, product type,
 * partner, licenses, version kind, icon URL, title, latest version and an optional download size.
 * Equality checks the fields in declaration order and short-circuits at the first difference, with
 * the license lists going to ComparisonHelper.SequenceEqual. Hashing mixes the same fields, with
 * one term per license, so equal objects hash alike. The implemented interfaces expose it as the
 * specific library item, the general search item, and the library and base product stubs.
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
    public class InReviewProducts_Customer_inReviewProducts_search_Items_ProductLibrary
        : global::System.IEquatable<InReviewProducts_Customer_inReviewProducts_search_Items_ProductLibrary>,
        IInReviewProducts_Customer_inReviewProducts_search_Items_ProductLibrary,
        IInReviewProducts_Customer_inReviewProducts_search_Items,
        IProductLibraryStub,
        IProductBaseStub
    {
        /// <summary>
        /// Arguments are kept unchecked. The string fields and partner are dereferenced in Equals
        /// and GetHashCode, so they must be non-null; downloadSize may be null, and licenses is
        /// tolerated as null when hashing.
        /// </summary>
        public InReviewProducts_Customer_inReviewProducts_search_Items_ProductLibrary(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner partner,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> licenses,
            global::Dorbeza.BraveTo.ProductVersionType productVersionType,
            string iconImageUrl,
            string title,
            string latestVersion,
            global::System.Double? downloadSize)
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
        }

        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IProductQuery_Products_Items_Partner Partner { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public global::Dorbeza.BraveTo.ProductVersionType ProductVersionType { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public string LatestVersion { get; }

        public global::System.Double? DownloadSize { get; }

        public virtual bool Equals(
            global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductLibrary? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact-type check keeps this class apart from the application and element-pack
            // classes, even when their common fields match.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The cheap scalar checks run first, and the licenses are compared through
            // ComparisonHelper.SequenceEqual. Strings use ordinal equality, and DownloadSize goes
            // through static object.Equals, so two nulls match and NaN equals NaN.
            return
                Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                ProductVersionType.Equals(other.ProductVersionType) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                LatestVersion.Equals(other.LatestVersion) &&
                Equals(DownloadSize, other.DownloadSize);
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

            // The cast is guaranteed by the exact-type check that precedes it.
            return Equals((global::Dorbeza.BraveTo.InReviewProducts_Customer_inReviewProducts_search_Items_ProductLibrary)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts from 5, and each field XORs in 397 times its hash. The licenses
                // add one term each, and DownloadSize adds a term only when present.
                int hashCode = 5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();

                // A null license list is skipped. XOR makes the license order irrelevant, and
                // duplicate licenses cancel in pairs, so [a, b, a] hashes like [b].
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
                hashCode ^= 397 * LatestVersion.GetHashCode();

                // A null download size adds nothing, so its hash matches that of a size whose hash
                // is 0. Equals still distinguishes the two.
                if (DownloadSize is not null)
                {
                    hashCode ^= 397 * DownloadSize.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
