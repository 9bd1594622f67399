/*
 * Holds two image URL strings, a title, a product and an ElementPackProps object, set once by the
 * constructor and read through get-only properties, and gives them value semantics. The object
 * overload of Equals repeats the null, identity and exact-type checks before handing off to the
 * typed overload, which compares all five members in turn. GetHashCode mixes the same five
 * members, so two instances that compare equal also produce the same hash.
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
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack_1: global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack_1>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack_1
    {
        /// <summary>
        /// Stores each argument as given, with no null checks. Equals and GetHashCode call methods
        /// on every member directly, so none of the five may be null.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack_1(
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
        
        public virtual global::System.Boolean Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack_1? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Uses the exact runtime type rather than 'is', so an instance of a derived class
            // never equals an instance of this class, even when every member matches.
            if (other.GetType() != GetType())
            {
                return false;
            }
            
            // The three strings compare ordinally and case-sensitively. Product and
            // ElementPackProps compare through the Equals of whatever concrete types sit behind
            // their interfaces. The && chain stops at the first member that differs.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product) &&
                ElementPackProps.Equals(other.ElementPackProps);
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
            
            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardElementPack_1)obj);
        }
    
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // The hash starts at 5, and each member XORs in 397 times its own hash. XOR
                // ignores order and cancels pairs: if both URLs hash to 1, then 5 ^ 397 = 392, and
                // 392 ^ 397 = 5 again.
                global::System.Int32 hash = 5;
                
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
