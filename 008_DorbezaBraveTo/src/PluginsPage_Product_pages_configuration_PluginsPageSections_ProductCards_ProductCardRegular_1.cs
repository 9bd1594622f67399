/*
 * Stores a cover URL, an icon URL, a title and a product, set by the constructor and never changed
 * afterwards, and supplies value-based equality and hashing over those four members.
 * Equals(object) handles null, same reference and runtime type, then delegates to the typed
 * Equals. The typed Equals compares the members with short-circuit &&, and GetHashCode XOR-folds
 * the same members.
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
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular_1: global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular_1>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular_1
    {
        /// <summary>
        /// No validation happens here. Because Equals and GetHashCode dereference every member, a
        /// null argument surfaces only later, as an exception from those methods.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular_1(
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
        
        public virtual global::System.Boolean Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular_1? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            if (other.GetType() != GetType())
            {
                // Stops here when the runtime types differ. An instance of another class with
                // identical members, or of a subclass, therefore compares unequal.
                return false;
            }
            
            // The strings compare ordinally, and Product compares via the Equals of its concrete
            // type, so two products count as equal only if that implementation says so.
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
            
            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_ProductCardRegular_1)obj);
        }
    
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Each member contributes 397 * its hash through XOR, starting from 5. Order does
                // not matter: hashes 1, 2, 3, 4 fold to the same result as 4, 3, 2, 1.
                global::System.Int32 hash = 5;
                
                // The hash of the first member goes in first, but because XOR is commutative,
                // changing the order of these lines leaves every result unchanged.
                hash ^= 397 * CoverImageUrl.GetHashCode();
                hash ^= 397 * IconImageUrl.GetHashCode();
                hash ^= 397 * Title.GetHashCode();
                hash ^= 397 * Product.GetHashCode();
                return hash;
            }
        }
    }
}
