/*
 * Holds a product with an id, a ProductType value, a partner, an optional subtitle, a license
 * list, a latest-version string and an optional numeric download size, all set once in the
 * constructor. Value equality runs through the typed Equals: members are compared in turn, the
 * nullable string uses a both-null-or-equal test, the list uses ComparisonHelper.SequenceEqual,
 * and the nullable double uses object.Equals. Equals(object) screens and delegates to it, and
 * GetHashCode XOR-folds the same members, skipping a null subtitle, a null list and an absent
 * size.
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
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductLibrary: global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductLibrary>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductLibrary
    {
        /// <summary>
        /// Stores the arguments as passed, keeping the licenses list by reference. Only subtitle
        /// and downloadSize are declared nullable; the other members are dereferenced later.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductLibrary(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses,
            string latestVersion,
            double? downloadSize)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            LatestVersion = latestVersion;
            DownloadSize = downloadSize;
        }
        
        public string Id { get; }
        
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        
        public string? Subtitle { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        
        public string LatestVersion { get; }
        
        public double? DownloadSize { get; }
        
        public virtual global::System.Boolean Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductLibrary? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Requires an exact runtime type match, so instances of subclasses never compare equal
            // to this class.
            if (other.GetType() != GetType())
            {
                return false;
            }
            
            // object.Equals boxes both double? values. Two nulls give true, one null gives false,
            // and two values defer to double.Equals, under which NaN equals NaN, unlike ==. The
            // Subtitle test follows the same both-null-or-equal shape: null against "x" is false.
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                ((Subtitle == null && other.Subtitle == null ||
                    Subtitle != null &&
                    Subtitle.Equals(other.Subtitle))) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                LatestVersion.Equals(other.LatestVersion) &&
                object.Equals(DownloadSize, other.DownloadSize);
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
            
            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductLibrary)obj);
        }
    
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Seeds with 5 and XORs in 397 times each present member's hash, so member order
                // and list order do not influence the result.
                global::System.Int32 hash = 5;
                
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if (Subtitle != null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }
                // A null license list adds nothing. Duplicate elements cancel in pairs, so [a, a,
                // b] hashes like [b].
                if (Licenses != null)
                {
                    foreach(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
                hash ^= 397 * LatestVersion.GetHashCode();
                // A null DownloadSize adds nothing to the hash, matching Equals, which treats two
                // nulls as equal. When a value is present, Nullable.GetHashCode returns the hash
                // of the underlying double.
                if (DownloadSize.HasValue)
                {
                    hash ^= 397 * DownloadSize.GetHashCode();
                }
                return hash;
            }
        }
    }
}
