/*
 * Represents a dynamic product section on the elements page: a title, a card style, a list of
 * product cards and the search settings behind it (shuffle flag, ordering, optional partner id,
 * price filter and optional product type). It compares and hashes by all of these, including the
 * card list item by item. Equals(object) screens null, identity and runtime type, then the typed
 * Equals compares the fields, using ComparisonHelper.SequenceEqual for the cards. GetHashCode
 * mixes the same fields and loops over every card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic>
        , IElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic
        , IElementsPage_Product_pages_configuration_ElementsPageSections
        , IProductPageSectionFields
        , IProductPageSectionDynamicFields
    {
        /// <summary>
        /// Stores the arguments unchanged. title and productCards must be non-null, because
        /// equality dereferences title and hashing enumerates productCards. isShuffled, partnerId
        /// and productType may be null.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic(
            global::System.String title,
            global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle dynamicCardStyle,
            global::System.Collections.Generic.IReadOnlyList<
                IHomePage_Product_pages_configuration_HomePageSections_ProductCards> productCards,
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

        public
            global::System.Collections.Generic.IReadOnlyList<
                IHomePage_Product_pages_configuration_HomePageSections_ProductCards>
            ProductCards { get; }

        public global::System.Boolean? IsShuffled { get; }

        public global::Dorbeza.BraveTo.ProductSearchOrdering Ordering { get; }

        public global::System.String? PartnerId { get; }

        public global::Dorbeza.BraveTo.ProductSearchPriceFilter PriceFilter { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }

        public virtual global::System.Boolean Equals(
            ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // An exact runtime type match is required, so a dynamic section never equals a regular
            // section.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The card lists are compared by ComparisonHelper.SequenceEqual rather than by
            // reference. PartnerId treats two nulls as equal. ProductType counts as equal when
            // both have the same value or both are null, so a set value against null is unequal.
            return Title.Equals(other.Title) &&
                DynamicCardStyle.Equals(other.DynamicCardStyle) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    ProductCards,
                    other.ProductCards) &&
                IsShuffled.Equals(other.IsShuffled) &&
                Ordering.Equals(other.Ordering) &&
                ((PartnerId is null && other.PartnerId is null) ||
                (PartnerId is not null && PartnerId.Equals(other.PartnerId))) &&
                PriceFilter.Equals(other.PriceFilter) &&
                ((ProductType.HasValue && other.ProductType.HasValue) ?
                ProductType.Equals(other.ProductType) :
                !ProductType.HasValue && !other.ProductType.HasValue);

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

            // Always succeeds, since the GetType check has confirmed the exact type.
            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;

                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * DynamicCardStyle.GetHashCode();

                // Each card's hash is XORed in, so swapping two cards does not change the hash.
                // Equal lists still always hash equal.
                foreach (var item in ProductCards)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                // IsShuffled true hashes to 1 and adds 397. False hashes to 0 and adds 0, the same
                // as null, but Equals still tells the two apart.
                if (IsShuffled is not null)
                {
                    hash ^= 397 * IsShuffled.GetHashCode();
                }

                hash ^= 397 * Ordering.GetHashCode();

                if (PartnerId is not null)
                {
                    hash ^= 397 * PartnerId.GetHashCode();
                }

                hash ^= 397 * PriceFilter.GetHashCode();

                // A null ProductType adds nothing, which matches Equals treating two nulls as
                // equal.
                if (ProductType is not null)
                {
                    hash ^= 397 * ProductType.GetHashCode();
                }

                return hash;
            }
        }
    }
}
