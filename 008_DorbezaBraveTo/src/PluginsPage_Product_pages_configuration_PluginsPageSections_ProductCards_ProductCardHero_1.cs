/*
 * Carries a cover URL, an icon URL, a title, a product and a HeroProps object, all fixed when the
 * constructor runs and exposed read-only, and compares instances by value. Equals(object) screens
 * out null, other runtime types and the same-reference case, then casts and defers to the typed
 * Equals, which checks the five members one after another. GetHashCode combines those same five
 * members, so equal instances land in the same hash bucket.
 */
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
#nullable enable

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero_1: global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero_1>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero_1
    {
        /// <summary>
        /// Assigns the arguments without validation or copying. The non-nullable members are later
        /// dereferenced by Equals and GetHashCode, so passing null for any of them makes those
        /// calls throw.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero_1(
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
        
        public virtual global::System.Boolean Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero_1? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Requires an identical runtime type, so a subclass instance with the same values is
            // still unequal.
            if (other.GetType() != GetType())
            {
                return false;
            }
            
            // Strings use ordinal, case-sensitive string.Equals. Product and HeroProps defer to
            // their own implementations, so how deep the comparison goes depends on those types.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product) &&
                HeroProps.Equals(other.HeroProps);
        }
        
        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj == null)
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
            
            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardHero_1)obj);
        }
    
        public override global::System.Int32 GetHashCode()
        {
            // unchecked lets 397 * hash wrap around silently when it overflows, even in a build
            // with overflow checking turned on.
            unchecked
            {
                // Seeds with 5 and XORs in 397 times each member's hash. Because XOR is
                // order-independent, swapping the two URL values between instances yields the same
                // hash, although Equals still tells those instances apart.
                global::System.Int32 hash = 5;
                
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
