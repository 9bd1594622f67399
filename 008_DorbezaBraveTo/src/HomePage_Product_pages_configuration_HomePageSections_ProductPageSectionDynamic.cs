using System.Collections.Generic;
using StrawberryShake.Internal;

#nullable enable

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic
        : System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic>, IHomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic, IHomePage_Product_pages_configuration_HomePageSections, IProductPageSectionFields, IProductPageSectionDynamicFields
    {
        public HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic(string title, global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle dynamicCardStyle, System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards?>? productCards, bool? isShuffled, global::Dorbeza.BraveTo.ProductSearchOrdering ordering, string? partnerId, global::Dorbeza.BraveTo.ProductSearchPriceFilter priceFilter, global::Dorbeza.BraveTo.ProductType? productType)
        {
            Title = title;
            DynamicCardStyle = dynamicCardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
            Ordering = ordering;
            PartnerId = partnerId;
            PriceFilter = priceFilter;
            this.ProductType = productType;
        }

        public string Title { get; }

        public global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle DynamicCardStyle { get; }

        public System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards?>? ProductCards { get; }

        public bool? IsShuffled { get; }

        public global::Dorbeza.BraveTo.ProductSearchOrdering Ordering { get; }

        public string? PartnerId { get; }

        public global::Dorbeza.BraveTo.ProductSearchPriceFilter PriceFilter { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return Title.Equals(other.Title) && DynamicCardStyle.Equals(other.DynamicCardStyle) &&
                ComparisonHelper.SequenceEqual(ProductCards, other.ProductCards) && IsShuffled.Equals(other.IsShuffled) &&
                Ordering.Equals(other.Ordering) && (PartnerId == null && other.PartnerId == null || PartnerId != null &&
                PartnerId.Equals(other.PartnerId)) && PriceFilter.Equals(other.PriceFilter) && (this.ProductType == null && other.ProductType == null || this.ProductType != null &&
                this.ProductType.Equals(other.ProductType));
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * DynamicCardStyle.GetHashCode();
                if (ProductCards != null)
                {
                    foreach (var item in ProductCards)
                    {
                        hash ^= 397 * item?.GetHashCode() ?? 0;
                    }
                }

                if (IsShuffled != null)
                {
                    hash ^= 397 * IsShuffled.GetHashCode();
                }

                hash ^= 397 * Ordering.GetHashCode();
                if (PartnerId != null)
                {
                    hash ^= 397 * PartnerId.GetHashCode();
                }

                hash ^= 397 * PriceFilter.GetHashCode();
                if (this.ProductType != null)
                {
                    hash ^= 397 * this.ProductType.GetHashCode();
                }

                return hash;
            }
        }
    }
}
