/*
 * Represents a hero product card: cover image, icon image, title, product and a hero properties
 * object. It compares and hashes by all five. Equals(object) rejects null and mismatched runtime
 * types, returns true for the same reference, and otherwise defers to the typed Equals.
 * GetHashCode uses exactly the fields that Equals compares, which keeps the two consistent for
 * dictionaries and sets.
 */
using System;
using System.Text.Json;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero
        : global::System.IEquatable<ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero>
        , IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero
        , IElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards
        , IProductCardFields
        , IProductCardBaseFields
        , IProductCardHeroFields
    {
        /// <summary>
        /// No argument is checked. All five are required to be non-null, because both equality and
        /// hashing call methods on them.
        /// </summary>
        public ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero(
            global::System.String coverImageUrl,
            global::System.String iconImageUrl,
            global::System.String title,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product,
            IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps heroProps)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            HeroProps = heroProps;
        }

        public global::System.String CoverImageUrl { get; }

        public global::System.String IconImageUrl { get; }

        public global::System.String Title { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }

        public virtual global::System.Boolean Equals(
            ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero? other)
        {
            if (other is null)
            {
                return false;
            }

            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Only an exact type match can be equal, so a hero card is never equal to another card
            // kind.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Fields compare in order and the first difference stops the chain. Strings compare
            // ordinally and case-sensitively, while Product and HeroProps use their own Equals.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product) &&
                HeroProps.Equals(other.HeroProps);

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

            // The preceding GetType check guarantees this cast succeeds.
            return Equals((ElementsPage_Product_pages_configuration_ElementsPageSections_ProductCards_ProductCardHero)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                global::System.Int32 hash = 5;

                // Each term is 397 times a field hash, combined by XOR with overflow wrapping. An
                // IconImageUrl hash of 1, for instance, contributes 397.
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                // HeroProps must stay in the hash as long as Equals compares it, otherwise equal
                // cards could land in different hash buckets.
                hash ^= 397 * HeroProps.GetHashCode();

                return hash;
            }
        }
    }
}
