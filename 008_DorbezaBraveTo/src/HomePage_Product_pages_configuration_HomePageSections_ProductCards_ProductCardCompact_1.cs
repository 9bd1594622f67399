/*
 * Holds one compact product card (cover image URL, icon image URL, title and the product it shows)
 * as an immutable value, exposed through several card interfaces. The constructor is the only
 * writer. Equals(object) screens out null, identity and a different runtime type, then hands off
 * to the typed Equals, which compares the four properties. GetHashCode mixes the same four
 * properties, so equal cards hash alike.
 */
using StrawberryShake;
using System.Net.Http;
using System.Text.Json;


namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1 : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1, IProductCardFields, IProductCardBaseFields
    {
        /// <summary>
        /// No argument is checked, so all four must be non-null: Equals and GetHashCode call
        /// methods on each of them.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1(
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

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // This requires an exact runtime-type match, so an instance of a derived class never
            // equals a base instance, even with identical properties.
            if(other.GetType() != GetType())
            {
                return false;
            }

            // Strings compare ordinally and case-sensitively. Product is compared through its own
            // Equals override, which compares by value for the product classes in this document.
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                // The multiplication wraps on overflow: a string hash of 10,000,000 gives
                // 3,970,000,000, which is stored as -324,967,296.
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
        }
    }
}
