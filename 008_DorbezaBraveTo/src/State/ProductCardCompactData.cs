/*
 * Represents a compact product card with cover image, icon and title strings, plus an optional
 * link to the full product through IProductData. Page section classes list cards like this in
 * ProductCards.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductCardCompactData 
        : IProductCardData
        , IProductCardBaseData
    {
        public ProductCardCompactData(
            string __typename,
            string? coverImageUrl = null,
            string? iconImageUrl = null,
            string? title = null,
            global::Dorbeza.BraveTo.State.IProductData? product = null)
        {
            // Only __typename is required. Product may be null, which leaves a card whose title
            // and image fields stand alone with no product attached.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string __typename { get; }

        public string? CoverImageUrl { get; }

        public string? IconImageUrl { get; }

        public string? Title { get; }

        public global::Dorbeza.BraveTo.State.IProductData? Product { get; }
    }
}
