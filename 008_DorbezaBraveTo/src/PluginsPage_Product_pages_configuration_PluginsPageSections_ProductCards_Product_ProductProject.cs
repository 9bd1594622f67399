/*
 * Holds the smallest product shape in this group: an id, a ProductType value, a partner, an
 * optional subtitle and a license list, all set in the constructor and exposed through getters.
 * Equals(object) filters null, same reference and differing runtime types, then defers to the
 * typed Equals, which compares those five members, with a both-null-or-equal rule for Subtitle and
 * ComparisonHelper.SequenceEqual for the list. GetHashCode XOR-folds the same members, skipping a
 * null subtitle and a null list.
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
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductProject: global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductProject>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductProject
    {
        /// <summary>
        /// Assigns the arguments without checks, keeping the licenses list by reference. Id,
        /// partner and the ProductType value are used unguarded by Equals and GetHashCode.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductProject(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
        }
        
        public string Id { get; }
        
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        
        public string? Subtitle { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        
        public virtual global::System.Boolean Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductProject? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // The exact-type test means a subclass, or any other product class with the same
            // members, never compares equal to this one.
            if (other.GetType() != GetType())
            {
                return false;
            }
            
            // Short-circuits at the first difference. Id compares ordinally, ProductType compares
            // its enum value, and Partner compares through its concrete Equals. Subtitle follows
            // the rule that null equals only null, so null against "" is false.
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                ((Subtitle == null && other.Subtitle == null ||
                    Subtitle != null &&
                    Subtitle.Equals(other.Subtitle))) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses);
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
            
            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductProject)obj);
        }
    
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Starts at 5 and XORs in 397 times each member's hash. For example, with only Id
                // contributing and hashing to 1, the result is 5 ^ 397 = 392.
                global::System.Int32 hash = 5;
                
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if (Subtitle != null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }
                // A null license list contributes nothing. Otherwise each element is XORed in, so
                // list order does not matter, and a pair of equal elements cancels out.
                if (Licenses != null)
                {
                    foreach(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
                return hash;
            }
        }
    }
}
