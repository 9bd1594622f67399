/*
 * Represents a product card for element packs. It has the same cover, icon, title and Product
 * fields as ProductCardCompactData, plus an ElementPackProps record. Because it implements the
 * same two card interfaces, either class can fill an IProductCardData list.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductCardElementPackData 
        : IProductCardData
        , IProductCardBaseData
    {
        public ProductCardElementPackData(
            string __typename,
            string? coverImageUrl = null,
            string? iconImageUrl = null,
            string? title = null,
            global::Dorbeza.BraveTo.State.IProductData? product = null,
            global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData? elementPackProps = null)
        {
            // ElementPackProps may be null like every other field; only __typename is checked.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            ElementPackProps = elementPackProps;
        }

        public string __typename { get; }

        public string? CoverImageUrl { get; }

        public string? IconImageUrl { get; }

        public string? Title { get; }

        public global::Dorbeza.BraveTo.State.IProductData? Product { get; }

        public global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData? ElementPackProps { get; }
    }
}
