/*
 * Holds one product of the application kind as an immutable value: the constructor stores seven
 * values in get-only properties, and nothing in the type changes them afterwards. Instances
 * compare by content rather than by identity. The object overload of Equals repeats the null,
 * reference and exact-type checks and then hands off to the typed overload, which compares the
 * properties in declaration order and the two lists element by element through
 * ComparisonHelper.SequenceEqual. GetHashCode folds in the same properties, so adding a property
 * means extending the constructor, the typed Equals and GetHashCode together.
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
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductApplication
        : IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductApplication
        , System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductApplication>
    {
        /// <summary>
        /// Arguments are stored as given, with no null checks and no copies, so the two lists are
        /// the caller's own instances. Mutating a list behind its IReadOnlyList view later changes
        /// this object's equality and hash. A null id or partner is accepted here but makes Equals
        /// and GetHashCode throw when they call into it.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductApplication(
            string id
            , global::Dorbeza.BraveTo.ProductType productType
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner
            , string? subtitle
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses
            , global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> appAssets
            , global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? winProps
        )
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            AppAssets = appAssets;
            WinProps = winProps;
        }

        public string Id { get; }

        public global::Dorbeza.BraveTo.ProductType ProductType { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }

        public string? Subtitle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }

        /// <summary>
        /// This is the only optional nested object. In Equals, null on both sides counts as equal,
        /// and a null value adds nothing to the hash.
        /// </summary>
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? WinProps { get; }

        /// <summary>
        /// GetType matching means a subclass instance never equals a plain one, even with identical
        /// values. The &amp;&amp; chain stops at the first mismatch, so Id and ProductType are
        /// checked before the nested and list comparisons.
        /// </summary>
        public virtual System.Boolean Equals(
            global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductApplication? other)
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

            // For nullable members, both null counts as equal and exactly one null as different.
            // With Subtitle null and other.Subtitle "x", the left clause fails on other.Subtitle
            // and the right one fails on Subtitle != null. Strings compare ordinally, so "App" and
            // "app" differ.
            return Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && (Subtitle == null && other.Subtitle == null || Subtitle != null && Subtitle.Equals(other.Subtitle))
              && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) && (WinProps == null && other.WinProps == null || WinProps != null && WinProps.Equals(other.WinProps));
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

            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_Product_ProductApplication)obj);
        }

        /// <summary>
        /// The hash starts at 5 and XORs in each present value times 397, and unchecked lets the
        /// multiplication wrap instead of throwing. If Id hashed to 1, the running value would go
        /// from 5 to 5 ^ 397 = 392.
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

                // XOR ignores order and cancels repeats. Licenses [A, B] and [B, A] hash the same
                // although Equals tells them apart, and [A, A] contributes the same as an empty
                // list.
                if (Licenses != null)
                {
                    foreach (var element in Licenses)
                    {
                        hashCode ^= 397 * element.GetHashCode();
                    }
                }

                foreach (var element in AppAssets)
                {
                    hashCode ^= 397 * element.GetHashCode();
                }

                if (WinProps != null)
                {
                    hashCode ^= 397 * WinProps.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
