/*
 * Holds a cover URL, an icon URL, a title and a product, all assigned once in the constructor and
 * readable only through getters, and treats two instances as equal when those four values match.
 * The object overload of Equals filters null, identity and type mismatch and then calls the typed
 * overload. GetHashCode mixes the same four members, which keeps hashing consistent with equality.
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
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge_1: global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge_1>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge_1
    {
        /// <summary>
        /// Keeps the arguments exactly as passed. No argument is checked for null, yet Equals and
        /// GetHashCode call into all four members, so each must be non-null.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge_1(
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
        
        public virtual global::System.Boolean Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge_1? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Compares exact runtime types, so another class exposing the same four members, or a
            // subclass of this one, is never equal to this class.
            if (other.GetType() != GetType())
            {
                return false;
            }
            
            // Ordinal, case-sensitive string comparison for the three strings, and the product's
            // own Equals for Product. The chain returns false at the first difference.
            return CoverImageUrl.Equals(other.CoverImageUrl) &&
                IconImageUrl.Equals(other.IconImageUrl) &&
                Title.Equals(other.Title) &&
                Product.Equals(other.Product);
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
            
            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardLarge_1)obj);
        }
    
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Starts from 5 and XORs in 397 times each member's hash. Equal member hashes
                // cancel out: with CoverImageUrl and Title both hashing to 1, the hash runs 5 →
                // 392 → (IconImageUrl term) → back through 397, and that pair adds nothing.
                global::System.Int32 hash = 5;
                
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
        }
    }
}
