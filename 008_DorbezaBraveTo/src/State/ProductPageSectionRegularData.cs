/*
 * Describes one page section with a title, a ProductCardStyle, a list of product cards and a
 * shuffle flag. It implements IProductPageSectionData, so it can appear in any page list of
 * ProductPagesConfigurationData.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductPageSectionRegularData 
        : IProductPageSectionData
        , IProductPageSectionBaseData
    {
        public ProductPageSectionRegularData(
            string __typename,
            string? title = null,
            global::Dorbeza.BraveTo.ProductCardStyle? cardStyle = null,
            IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData>? productCards = null,
            bool? isShuffled = null)
        {
            // Only __typename is checked. A null IsShuffled stays apart from false, and a null
            // ProductCards stays apart from an empty list.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            Title = title;
            CardStyle = cardStyle;
            ProductCards = productCards;
            IsShuffled = isShuffled;
        }

        public string __typename { get; }

        public string? Title { get; }

        public global::Dorbeza.BraveTo.ProductCardStyle? CardStyle { get; }

        public IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData>? ProductCards { get; }

        public bool? IsShuffled { get; }
    }
}
