/*
 * Describes one product through an id, a ProductType value, a partner, an optional subtitle, lists
 * of licenses and previews, and a latest-version string, all fixed at construction and exposed
 * through getters. The typed Equals compares these seven members, treating Subtitle as equal when
 * both sides are null, and comparing the two lists with ComparisonHelper.SequenceEqual. The object
 * overload guards null, identity and runtime type before delegating to it. GetHashCode XOR-folds
 * the same members, skipping a null subtitle or a null licenses list.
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
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductElementPack: global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductElementPack>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductElementPack
    {
        /// <summary>
        /// Assigns the arguments as passed. The list references are stored without copying, and
        /// apart from subtitle every argument is dereferenced by Equals or GetHashCode, so those
        /// must not be null.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductElementPack(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> previews,
            string latestVersion)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            Previews = previews;
            LatestVersion = latestVersion;
        }
        
        public string Id { get; }
        
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        
        public string? Subtitle { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> Previews { get; }
        
        public string LatestVersion { get; }
        
        public virtual global::System.Boolean Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductElementPack? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Requires the same runtime type, so a derived class never matches, even when all
            // seven values agree.
            if (other.GetType() != GetType())
            {
                return false;
            }
            
            // The Subtitle test is (both null) or (this non-null and string-equal), so null and ""
            // count as different. LatestVersion and Id compare ordinally and case-sensitively, so
            // "1.0" and "1.0.0" differ. Evaluation stops at the first mismatch.
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                ((Subtitle == null && other.Subtitle == null ||
                    Subtitle != null &&
                    Subtitle.Equals(other.Subtitle))) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Previews, other.Previews) &&
                LatestVersion.Equals(other.LatestVersion);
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
            
            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductElementPack)obj);
        }
    
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // The hash starts at 5 and folds in 397 times each member's hash with XOR, so it
                // depends on which members are present, not on the order in which they are folded.
                global::System.Int32 hash = 5;
                
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                // A missing subtitle leaves the hash untouched rather than adding a placeholder
                // value.
                if (Subtitle != null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }
                // Each license element is XORed in. Order within the list does not affect the
                // result, and an even number of copies of one element cancels out, leaving the
                // hash as if that element were absent.
                if (Licenses != null)
                {
                    foreach(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
                // Previews are folded in element by element in the same way, with no null guard on
                // the list.
                foreach(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews item in Previews)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                // LatestVersion goes in last, but because XOR is commutative, its position does
                // not change the final value.
                hash ^= 397 * LatestVersion.GetHashCode();
                return hash;
            }
        }
    }
}
