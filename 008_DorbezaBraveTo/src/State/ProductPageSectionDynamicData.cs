/*
 * Describes one page section that holds a title, a card style and a card list, together with
 * ordering, partner id, price filter, product type and shuffle settings. The ordering uses
 * ProductSearchOrdering and the filter uses ProductSearchPriceFilter. It implements
 * IProductPageSectionData, so ProductPagesConfigurationData can list it next to
 * ProductPageSectionRegularData.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPageSectionDynamicData 
        : IProductPageSectionData
        , IProductPageSectionBaseData
    {
        /// <summary>
        /// The card style here is ProductPageDynamicSectionCardStyle, a different enum from the
        /// ProductCardStyle used by the regular section.
        /// </summary>
        public ProductPageSectionDynamicData(
            string __typename,
            string? title = null,
            global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle? dynamicCardStyle = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData>? productCards = null,
            bool? isShuffled = null,
            global::Dorbeza.BraveTo.ProductSearchOrdering? ordering = null,
            string? partnerId = null,
            global::Dorbeza.BraveTo.ProductSearchPriceFilter? priceFilter = null,
            global::Dorbeza.BraveTo.ProductType? productType = null)
        {
            // Only __typename is required. IsShuffled is a nullable bool, so null stays distinct
            // from false and readers decide what a missing flag means.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            DynamicCardStyle = dynamicCardStyle;
            // ProductCards may be null or may hold any mix of IProductCardData classes, such as
            // compact and element pack cards.
            ProductCards = productCards;
            IsShuffled = isShuffled;
            Ordering = ordering;
            PartnerId = partnerId;
            PriceFilter = priceFilter;
            ProductType = productType;
        }

        public string __typename { get; }

        public string? Title { get; }

        public global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle? DynamicCardStyle { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData>? ProductCards { get; }

        public bool? IsShuffled { get; }

        public global::Dorbeza.BraveTo.ProductSearchOrdering? Ordering { get; }

        public string? PartnerId { get; }

        public global::Dorbeza.BraveTo.ProductSearchPriceFilter? PriceFilter { get; }

        public global::Dorbeza.BraveTo.ProductType? ProductType { get; }
    }
}
