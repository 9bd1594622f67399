/*
 * Describes a dynamic product section on the libraries page: a title, a dynamic card style, a list
 * of product cards, and the search settings behind the section. Those settings are an optional
 * shuffle flag, an ordering, an optional partner id, a price filter and an optional product type.
 * The constructor sets all eight values once behind get-only properties. Equality compares every
 * member: the list goes through ComparisonHelper.SequenceEqual and the nullable members get
 * explicit null rules. GetHashCode skips nullable members that hold no value.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic
        : global::System.IEquatable<global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic>
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic
        , global::Dorbeza.BraveTo.IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections
        , global::Dorbeza.BraveTo.IProductPageSectionFields
        , global::Dorbeza.BraveTo.IProductPageSectionDynamicFields
    {
        /// <summary>
        /// title and productCards are dereferenced by Equals and GetHashCode, so they must be
        /// non-null. isShuffled, partnerId and productType may be null.
        /// </summary>
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic(
            global::System.String title,
            global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle dynamicCardStyle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> productCards,
            global::System.Boolean? isShuffled,
            global::Dorbeza.BraveTo.ProductSearchOrdering ordering,
            global::System.String? partnerId,
            global::Dorbeza.BraveTo.ProductSearchPriceFilter priceFilter,
            global::Dorbeza.BraveTo.ProductType? productType)
        {
            Title = title;
            DynamicCardStyle = dynamicCardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
            Ordering = ordering;
            PartnerId = partnerId;
            PriceFilter = priceFilter;
            ProductType = productType;
        }

        public global::System.String Title { get; }

        public global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> ProductCards { get; }

        public global::System.Boolean? IsShuffled { get; }

        public global::Dorbeza.BraveTo.ProductSearchOrdering Ordering { get; }

        public global::System.String? PartnerId { get; }

        public global::Dorbeza.BraveTo.ProductSearchPriceFilter PriceFilter { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }

        public virtual global::System.Boolean Equals(global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Checks run in order and stop at the first failure. IsShuffled uses
            // Nullable<bool>.Equals, so two nulls match and null never matches a value. The card
            // lists go to ComparisonHelper.SequenceEqual. For PartnerId, two nulls count as equal,
            // and a null on just one side fails through the left null test or String.Equals(null).
            // For ProductType, two empty values match; otherwise this one must have a value equal
            // to the other's, so a value against null gives false.
            return Title.Equals(other.Title) &&
                DynamicCardStyle.Equals(other.DynamicCardStyle) &&
                ComparisonHelper.SequenceEqual(ProductCards, other.ProductCards) &&
                IsShuffled.Equals(other.IsShuffled) &&
                Ordering.Equals(other.Ordering) &&
                (PartnerId == null && other.PartnerId == null || PartnerId != null && PartnerId.Equals(other.PartnerId)) &&
                PriceFilter.Equals(other.PriceFilter) &&
                (ProductType.HasValue || other.ProductType.HasValue
                    ? (ProductType.HasValue && ProductType.Equals(other.ProductType))
                    : true);
        }


        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((global::Dorbeza.BraveTo.DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductPageSectionDynamic)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            global::System.Int32 hash = 5;

            unchecked
            {
                hash ^= 397 * Title.GetHashCode();

                hash ^= 397 * DynamicCardStyle.GetHashCode();

                // Each card adds 397 times its hash through XOR, so two lists holding the same
                // cards in a different order hash alike.
                foreach (var _item_1 in ProductCards)
                {
                    hash ^= 397 * _item_1.GetHashCode();
                }

                // A null flag is skipped. True adds 397, while false has hash 0 and adds nothing,
                // so false and null give the same hash, and Equals still tells them apart.
                if (IsShuffled.HasValue)
                {
                    hash ^= 397 * IsShuffled.GetHashCode();
                }

                hash ^= 397 * Ordering.GetHashCode();

                // Skipped when null, matching Equals, where two null partner ids are equal.
                if (PartnerId != null)
                {
                    hash ^= 397 * PartnerId.GetHashCode();
                }

                hash ^= 397 * PriceFilter.GetHashCode();

                if (ProductType.HasValue)
                {
                    hash ^= 397 * ProductType.GetHashCode();
                }
            }

            return hash;
        }
    }
}
