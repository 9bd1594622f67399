/*
 * An immutable regular product card: cover image URL, icon image URL, title and the product it
 * presents, with value equality. Values are set only by the constructor. Equals(object) handles
 * null, the same reference and a different runtime type, then calls the typed Equals, which
 * matches the four properties. GetHashCode mixes the same properties, so equal instances hash
 * alike.
 */
using StrawberryShake;
using System.Net.Http;
using System.Text.Json;


namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1 : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1, IProductCardFields, IProductCardBaseFields
    {
        /// <summary>
        /// All four arguments must be non-null: they are stored as given, and later comparisons
        /// dereference them.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(
            string coverImageUrl, 
            string iconImageUrl, 
            string title, 
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1? other)
        {
            // A null argument is unequal. The identity test that follows lets a card equal itself
            // without comparing properties.
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            // Title and the URLs use ordinal, case-sensitive string equality, so "A" and "a"
            // differ. Product defers to the concrete product type's Equals.
            return CoverImageUrl.Equals(other.CoverImageUrl)
                && IconImageUrl.Equals(other.IconImageUrl)
                && Title.Equals(other.Title)
                && Product.Equals(other.Product);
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Every field contributes through the same multiplier, so the hash does not depend
                // on field order. Overflow wraps because of unchecked.
                int hash = 5;
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
        }
    }
}
