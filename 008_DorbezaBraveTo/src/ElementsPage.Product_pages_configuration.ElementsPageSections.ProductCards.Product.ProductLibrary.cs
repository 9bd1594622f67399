/*
 * Holds one product of the library kind as an immutable value: the constructor fills seven
 * get-only properties, including an optional numeric download size. Both Equals overloads share
 * the null, reference and exact-type checks, and the typed one then compares every property, with
 * Licenses compared element by element through ComparisonHelper.SequenceEqual. GetHashCode
 * combines the same properties, skipping the nullable ones when absent, so equal instances line up
 * for hashed collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using System.Text.Json;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductLibrary
        : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductLibrary
        , System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductLibrary>
    {
        /// <summary>
        /// Values are kept as passed, without checks or copies. A null id, partner or latestVersion
        /// is accepted but makes Equals and GetHashCode throw, and licenses stays the caller's
        /// list.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductLibrary(
            string id
            , global::Dorbeza.BraveTo.ProductType productType
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner
            , string? subtitle
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses
            , string latestVersion
            , double? downloadSize
        )
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            LatestVersion = latestVersion;
            DownloadSize = downloadSize;
        }

        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        public string LatestVersion { get; }

        /// <summary>
        /// This is optional. Null means no size was supplied, and it is distinct from 0, which
        /// compares and hashes as a real value.
        /// </summary>
        public double? DownloadSize { get; }

        /// <summary>
        /// Returns false for null or a different runtime type, and true immediately for the same
        /// reference. Otherwise every property must match, the subtitle with null equal only to
        /// null.
        /// </summary>
        public virtual System.Boolean Equals(
            global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductLibrary? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Nullable<double>.Equals treats null as equal to null and unequal to any number.
            // Double.Equals also treats NaN as equal to NaN, unlike the == operator.
            return Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle))
              && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && LatestVersion.Equals(other.LatestVersion) && DownloadSize.Equals(other.DownloadSize);
        }

        public override System.Boolean Equals(
            System.Object? obj)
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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductLibrary)obj);
        }

        /// <summary>
        /// The hash is seeded with 5 and each value's hash times 397 is XORed in, wrapping on
        /// overflow. Absent Subtitle, Licenses and DownloadSize are skipped, so a null subtitle and
        /// a null size leave those slots at zero effect.
        /// </summary>
        public override System.Int32 GetHashCode()
        {
            unchecked
            {
                var hashCode = (int)5;
                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * ProductType.GetHashCode();
                hashCode ^= 397 * Partner.GetHashCode();
                if (Subtitle != null)
                {
                    hashCode ^= 397 * Subtitle.GetHashCode();
                }

                if (Licenses != null)
                {
                    // XOR makes license order irrelevant to the hash: [A, B] and [B, A] collide,
                    // and a repeated license cancels out.
                    foreach (var element in Licenses)
                    {
                        hashCode ^= 397 * element.GetHashCode();
                    }
                }

                hashCode ^= 397 * LatestVersion.GetHashCode();
                if (DownloadSize != null)
                {
                    hashCode ^= 397 * DownloadSize.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
