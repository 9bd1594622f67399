/*
 * Represents a large product card on the elements page with a cover image URL, icon image URL,
 * title and product. It has value equality and a matching hash over those four fields.
 * Equals(object) screens out null, identity and any other runtime type before running the typed
 * field comparison. GetHashCode XORs 397 times each field's hash onto a starting value of 5.
 */
using System;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge>
        , IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge
        , IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards
        , IProductCardFields
        , IProductCardBaseFields
    {
        /// <summary>
        /// Fields are taken as given. Null for any of them would make Equals or GetHashCode throw,
        /// because each one is dereferenced.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge(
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
            ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact runtime type is required, so a large card never equals a compact card,
            // even though both carry the same four fields.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // The three strings compare ordinally and the product uses its own Equals. Any single
            // difference makes the cards unequal.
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

            // The cast is guaranteed valid by the type check above it.
            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardLarge)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;

                // Starting from 5, a CoverImageUrl hash of 1 gives 392, and later fields are
                // folded in the same way, with overflow wrapping under unchecked.
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();

                return hash;
            }
        }
    }
}
