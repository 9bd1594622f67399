/*
 * Holds one product of the element-pack kind as an immutable value: seven values set once by the
 * constructor and exposed through get-only properties. Equality is by content. The object overload
 * of Equals filters out null, reference-identical and differently typed arguments and then defers
 * to the typed overload, which compares scalars directly and the Licenses and Previews lists
 * through ComparisonHelper.SequenceEqual. GetHashCode mixes the same values so it stays in step
 * with Equals, and any new property has to be added to all three places.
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
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductElementPack
        : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductElementPack
        , System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductElementPack>
    {
        /// <summary>
        /// Nothing is validated or copied here. A null id, partner or latestVersion passes but
        /// later makes Equals and GetHashCode throw, and a list mutated by its owner afterwards
        /// changes this object's equality and hash.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductElementPack(
            string id
            , global::Dorbeza.BraveTo.ProductType productType
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner
            , string? subtitle
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> previews
            , string latestVersion
        )
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            Previews = previews;
            LatestVersion = latestVersion;
        }

        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> Previews { get; }

        /// <summary>
        /// This value is required and takes part in both Equals and GetHashCode, compared as an
        /// ordinal string, so "1.0" and "1.00" count as different.
        /// </summary>
        public string LatestVersion { get; }

        /// <summary>
        /// The typed comparison returns false for a subclass instance because of the GetType check.
        /// Otherwise it is true only when every property matches. Subtitle treats two nulls as
        /// equal, and the lists must hold equal elements in the same order.
        /// </summary>
        public virtual System.Boolean Equals(
            global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductElementPack? other)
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

            return Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle))
              && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Previews, other.Previews) && LatestVersion.Equals(other.LatestVersion);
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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductElementPack)obj);
        }

        /// <summary>
        /// Each value's hash is multiplied by 397 and XORed into a seed of 5 without overflow
        /// checks. For example, an Id hash of 2 moves the value from 5 to 5 ^ 794 = 799.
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
                    foreach (var element in Licenses)
                    {
                        hashCode ^= 397 * element.GetHashCode();
                    }
                }

                // Previews is not null-guarded, unlike Licenses, so a null list throws here.
                // Because XOR is order-blind, reordering previews leaves the hash unchanged, and a
                // preview listed twice cancels its own contribution.
                foreach (var element in Previews)
                {
                    hashCode ^= 397 * element.GetHashCode();
                }

                hashCode ^= 397 * LatestVersion.GetHashCode();
                return hashCode;
            }
        }
    }
}
