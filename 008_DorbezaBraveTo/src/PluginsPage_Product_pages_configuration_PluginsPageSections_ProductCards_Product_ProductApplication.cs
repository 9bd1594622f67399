/*
 * Holds one product's data: an id, a ProductType value, a partner, an optional subtitle, license
 * and app-asset lists, and optional WinProps. All of it is fixed at construction and exposed
 * read-only. Equality is by value: Equals(object) filters out null, identical references and
 * mismatched runtime types, then calls the typed overload, which compares the scalar members with
 * Equals, the two nullable members with a both-null-or-equal test, and the two lists with
 * ComparisonHelper.SequenceEqual. GetHashCode covers the same members, leaving out optional ones
 * that are null.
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
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductApplication: global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductApplication>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductApplication
    {
        /// <summary>
        /// Keeps the list references rather than copies, so if a caller later changes the
        /// underlying collection, Equals and GetHashCode see the change. Only subtitle and winProps
        /// may legitimately be null; the other members are dereferenced without a guard.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductApplication(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> appAssets,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? winProps)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            AppAssets = appAssets;
            WinProps = winProps;
        }
        
        public string Id { get; }
        
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        
        public string? Subtitle { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> AppAssets { get; }
        
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps? WinProps { get; }
        
        public virtual global::System.Boolean Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductApplication? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Requires the exact runtime type, so a subclass instance carrying identical data
            // still compares unequal.
            if (other.GetType() != GetType())
            {
                return false;
            }
            
            // && binds tighter than ||, so each nullable test reads (both null) or (this non-null
            // and equal). For example, a null Subtitle against "x" fails both branches, and "x"
            // against null reaches string.Equals, which returns false for null. Id uses ordinal
            // string comparison, and ProductType compares its underlying enum value.
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                ((Subtitle == null && other.Subtitle == null ||
                    Subtitle != null &&
                    Subtitle.Equals(other.Subtitle))) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) &&
                ((WinProps == null && other.WinProps == null ||
                    WinProps != null &&
                    WinProps.Equals(other.WinProps)));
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
            
            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductApplication)obj);
        }
    
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // The hash seeds with 5, and each present member XORs in 397 times its hash.
                // Example: if only Id contributes, and its hash is 1, the result is 5 ^ 397 = 392.
                global::System.Int32 hash = 5;
                
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                // A null Subtitle contributes nothing, so the hash of an instance with a null
                // subtitle depends only on the remaining members.
                if (Subtitle != null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }
                // A null Licenses list contributes nothing. Otherwise each element XORs in 397
                // times its hash, so reordering the list leaves the hash unchanged, and an element
                // that appears twice cancels itself: [a, a] hashes the same as an empty list.
                if (Licenses != null)
                {
                    foreach(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
                // AppAssets elements fold in the same order-free way, with no null check on the
                // list, so a null AppAssets would throw here.
                foreach(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets item in AppAssets)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                // WinProps, like Subtitle, is mixed in only when present.
                if (WinProps != null)
                {
                    hash ^= 397 * WinProps.GetHashCode();
                }
                return hash;
            }
        }
    }
}
