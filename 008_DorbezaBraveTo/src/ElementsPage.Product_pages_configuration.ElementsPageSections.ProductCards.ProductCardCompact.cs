/*
 * Represents a compact product card on the elements page: cover image URL, icon image URL, title
 * and the product it shows. It compares and hashes by those four values. Equals(object) screens
 * out null, same reference and other runtime types, then the typed Equals compares the fields in
 * order. GetHashCode folds in the same four values, so equal cards always hash equal.
 */
using System;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact>
        , IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact
        , IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards
        , IProductCardFields
        , IProductCardBaseFields
    {
        /// <summary>
        /// Values are stored without checks. None of the four may be null, since Equals and
        /// GetHashCode call methods on each of them directly.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact(
            global::System.String coverImageUrl,
            global::System.String iconImageUrl,
            global::System.String title,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public global::System.String CoverImageUrl { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public virtual global::System.Boolean Equals(
            ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Compact, large, hero and element-pack cards are separate classes, so this type check
            // keeps a compact card from equaling any other kind.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // URLs and title compare ordinally and case-sensitively. Product equality is delegated
            // to the concrete product object, and the first mismatch stops the chain.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product);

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

            // The type check above makes this cast always valid.
            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardCompact)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;

                // Each field adds 397 times its hash by XOR inside unchecked, so overflow wraps.
                // For example, a first hash of 1 turns 5 into 392.
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();

                return hash;
            }
        }
    }
}
