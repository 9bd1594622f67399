/*
 * Immutable value for an element-pack product card: the common cover image URL, icon image URL,
 * title and product, plus element-pack properties. Values go in once through the constructor.
 * Equals(object) rejects null and other runtime types, then the typed Equals compares all five
 * properties in declaration order. GetHashCode folds in the same five properties, so equal cards
 * share a hash.
 */
using StrawberryShake;
using System.Net.Http;
using System.Text.Json;


namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1 : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1, IProductCardFields, IProductCardBaseFields, IProductCardElementPackFields
    {
        /// <summary>
        /// Every argument must be non-null, ElementPackProps included: nothing here checks them,
        /// and equality and hashing dereference each one.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1(
            string coverImageUrl, 
            string iconImageUrl, 
            string title, 
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product product, 
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps elementPackProps)
        {
            CoverImageUrl = coverImageUrl;
            IconImageUrl = iconImageUrl;
            Title = title;
            Product = product;
            ElementPackProps = elementPackProps;
        }

        public string CoverImageUrl { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Product { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps ElementPackProps { get; }

        /// <summary>
        /// Being virtual, this method may be overridden by a derived class; the runtime type check
        /// below still makes instances of different classes unequal.
        /// </summary>
        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1? other)
        {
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

            // The comparison stops at the first mismatch. ElementPackProps is compared with its
            // own Equals, so whether two packs match depends on that type's override.
            return CoverImageUrl.Equals(other.CoverImageUrl)
                && IconImageUrl.Equals(other.IconImageUrl)
                && Title.Equals(other.Title)
                && Product.Equals(other.Product)
                && ElementPackProps.Equals(other.ElementPackProps);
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each property adds 397 times its hash by XOR. Since XOR ignores order, swapping
                // two string values between CoverImageUrl and IconImageUrl leaves the hash
                // unchanged, and only Equals tells such cards apart.
                int hash = 5;
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                hash ^= 397 * ElementPackProps.GetHashCode();
                return hash;
            }
        }
    }
}
