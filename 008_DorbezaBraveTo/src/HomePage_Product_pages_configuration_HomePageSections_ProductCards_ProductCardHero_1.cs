/*
 * Represents a hero product card as an immutable value: cover and icon image URLs, title, product
 * and hero-specific properties. The constructor sets them once. Equals(object) filters out null,
 * the same reference and different runtime types before calling the typed Equals, which requires
 * all five properties to match. GetHashCode combines the same five properties, so equal cards
 * produce the same hash code.
 */
using StrawberryShake;
using System.Net.Http;
using System.Text.Json;


namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1 : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1, IProductCardFields, IProductCardBaseFields, IProductCardHeroFields
    {
        /// <summary>
        /// HeroProps, like the other parameters, must not be null: it is stored unchecked and later
        /// dereferenced by Equals and GetHashCode.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(
            string coverImageUrl, 
            string iconImageUrl, 
            string title, 
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product, 
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps heroProps)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            HeroProps = heroProps;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps HeroProps { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // GetType is used rather than an is-check, so a subclass instance with the same values
            // still compares unequal.
            if(other.GetType() != GetType())
            {
                return false;
            }

            // Properties are compared in the order cover URL, icon URL, title, product, HeroProps;
            // the first difference ends the comparison without evaluating later properties.
            return CoverImageUrl.Equals(other.CoverImageUrl)
                && IconImageUrl.Equals(other.IconImageUrl)
                && Title.Equals(other.Title)
                && Product.Equals(other.Product)
                && HeroProps.Equals(other.HeroProps);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail here because the runtime type was just checked to be this exact
            // type.
            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash is seeded with 5. A property whose hash is 0 leaves the value
                // unchanged, and two properties with equal hashes cancel each other, because x ^ x
                // is 0.
                int hash = 5;
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                hash ^= 397 * HeroProps.GetHashCode();
                return hash;
            }
        }
    }
}
