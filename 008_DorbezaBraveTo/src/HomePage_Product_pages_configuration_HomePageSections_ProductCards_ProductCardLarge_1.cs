/*
 * Stores a large product card's cover image URL, icon image URL, title and product as an immutable
 * value with value equality. The constructor assigns each property once. Equals(object) returns
 * early for null, identity and a runtime-type mismatch, then defers to the typed Equals, which
 * compares the four properties. GetHashCode builds its hash from the same four properties, keeping
 * equality and hashing consistent.
 */
using StrawberryShake;
using System.Net.Http;
using System.Text.Json;


namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1 : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1, IProductCardFields, IProductCardBaseFields
    {
        /// <summary>
        /// There are no null checks. Equals and GetHashCode call members on each stored value, so
        /// null arguments surface as exceptions only when the card is compared or hashed.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1(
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

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Only the exact same class qualifies. The Regular and Compact card classes hold the
            // same four properties but never compare equal to this one.
            if(other.GetType() != GetType())
            {
                return false;
            }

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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Example: in unchecked arithmetic, 397 * 6,000,000 = 2,382,000,000 overflows int
                // and wraps to -1,912,967,296 before the XOR.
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
