/*
 * Carries a product's id, ProductType value, partner, optional subtitle, license and plugin-asset
 * lists, and optional WinProps_1 data, all assigned by the constructor and exposed read-only.
 * Instances are compared by value: Equals(object) rejects null and other runtime types, accepts
 * the same reference, and otherwise calls the typed Equals. The typed Equals checks each member,
 * using a both-null-or-equal test for the two nullable members and ComparisonHelper.SequenceEqual
 * for the lists. GetHashCode folds the same members with XOR, leaving out a null subtitle, a null
 * licenses list and a null WinProps.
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
    public class PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductPlugin: global::System.IEquatable<global::Dorbeza.BraveTo.PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductPlugin>, global::Dorbeza.BraveTo.IPluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductPlugin
    {
        /// <summary>
        /// Keeps every argument as given. The lists are not copied, so later changes to them by the
        /// caller show up in equality and hashing. Only subtitle and winProps are allowed to be
        /// null, since the rest are dereferenced unguarded.
        /// </summary>
        public PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductPlugin(
            string id,
            global::Dorbeza.BraveTo.ProductType productType,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner,
            string? subtitle,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> licenses,
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> pluginAssets,
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? winProps)
        {
            Id = id;
            ProductType = productType;
            Partner = partner;
            Subtitle = subtitle;
            Licenses = licenses;
            PluginAssets = pluginAssets;
            WinProps = winProps;
        }
        
        public string Id { get; }
        
        public global::Dorbeza.BraveTo.ProductType ProductType { get; }
        
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Partner { get; }
        
        public string? Subtitle { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> Licenses { get; }
        
        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> PluginAssets { get; }
        
        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? WinProps { get; }
        
        public virtual global::System.Boolean Equals(PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductPlugin? other)
        {
            if (other == null)
            {
                return false;
            }
            
            if (global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Uses the exact runtime type, so a derived class holding the same data is still
            // unequal.
            if (other.GetType() != GetType())
            {
                return false;
            }
            
            // Precedence makes each nullable clause (both null) or (this non-null and Equals).
            // When this side has a value and the other is null, Equals receives null and returns
            // false. Partner and WinProps compare through the Equals of their concrete types,
            // behind their interfaces.
            return Id.Equals(other.Id) &&
                ProductType.Equals(other.ProductType) &&
                Partner.Equals(other.Partner) &&
                ((Subtitle == null && other.Subtitle == null ||
                    Subtitle != null &&
                    Subtitle.Equals(other.Subtitle))) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets) &&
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
            
            return Equals((PluginsPage_Product_pages_configuration_PluginsPageSections_ProductCards_Product_ProductPlugin)obj);
        }
    
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // The hash begins at 5, and each present member XORs in 397 times its hash.
                // Example: if Id and Partner happen to hash equally, their two terms cancel, and
                // the pair contributes nothing.
                global::System.Int32 hash = 5;
                
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                // The subtitle term is skipped when Subtitle is null, consistent with Equals
                // treating two null subtitles as equal.
                if (Subtitle != null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }
                // Each license is folded in with XOR, so the hash ignores list order, and an
                // element appearing twice drops out entirely.
                if (Licenses != null)
                {
                    foreach(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses item in Licenses)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }
                // Plugin assets fold in the same order-free way, but this list is iterated without
                // a null check.
                foreach(global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets item in PluginAssets)
                {
                    hash ^= 397 * item.GetHashCode();
                }
                // WinProps enters the hash only when present; absent WinProps leaves the hash as
                // it was.
                if (WinProps != null)
                {
                    hash ^= 397 * WinProps.GetHashCode();
                }
                return hash;
            }
        }
    }
}
