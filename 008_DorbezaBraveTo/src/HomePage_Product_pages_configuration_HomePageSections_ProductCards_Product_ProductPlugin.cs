/*
 * Holds the product a card refers to when it is a plugin: id, product type, partner, optional
 * subtitle and licenses, a required PluginAssets list and an optional WinProps value of the _1
 * interface type, all assigned once by the constructor. Equals(object) filters out null, identity
 * and runtime type before the typed Equals checks scalar fields, then nullable and list members,
 * returning true only when all match. GetHashCode mixes the same members, skipping null optional
 * ones and iterating the lists, so equal instances get equal hashes. It mirrors the application
 * product class except for the asset list and the WinProps type.
 */
using System.Collections.Generic;
using StrawberryShake;
using System.Net.Http;
using System.Text.Json;


namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin : global::System.IEquatable<HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin>, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin, IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product
    {
        /// <summary>
        /// pluginAssets, id and partner must be non-null; subtitle, licenses and winProps are
        /// nullable and are null-checked before use.
        /// </summary>
        public HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(
            string id, 
            global::Dorbeza.BraveTo.ProductType productType, 
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner partner, 
            string? subtitle, 
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? licenses, 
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

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>? Licenses { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> PluginAssets { get; }

        public global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1? WinProps { get; }

        public virtual bool Equals(HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // This is an exact runtime type test: even a ProductApplication with the same id,
            // partner and licenses is a different class and compares unequal.
            if(other.GetType() != GetType())
            {
                return false;
            }

            // The first three checks are nested; a mismatch in Id, ProductType or Partner reaches
            // the trailing return false without looking at later fields.
            if (Id.Equals(other.Id))
            {
                if (ProductType.Equals(other.ProductType))
                {
                    if (Partner.Equals(other.Partner))
                    {
                        // For Subtitle, null equals only null; otherwise ordinal string comparison
                        // decides.
                        if (Subtitle is null)
                        {
                            if (other.Subtitle is not null)
                            {
                                return false;
                            }
                        }
                        else if (!Subtitle.Equals(other.Subtitle))
                        {
                            return false;
                        }
                        // Licenses and PluginAssets are each compared with
                        // ComparisonHelper.SequenceEqual; either list failing ends the comparison.
                        if (!global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses))
                        {
                            return false;
                        }
                        if (!global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(PluginAssets, other.PluginAssets))
                        {
                            return false;
                        }
                        // For WinProps, both null is a match, exactly one null is not, and two
                        // values defer to the WinProps object's Equals override.
                        if (WinProps is null)
                        {
                            if (other.WinProps is not null)
                            {
                                return false;
                            }
                        }
                        else if (!WinProps.Equals(other.WinProps))
                        {
                            return false;
                        }
                        return true;
                    }
                }
            }
            return false;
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

            return Equals((HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The starting value is 5. Each present member XORs in 397 times its hash, with
                // unchecked letting the multiplication wrap instead of throwing.
                int hash = 5;
                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * ProductType.GetHashCode();
                hash ^= 397 * Partner.GetHashCode();
                if(Subtitle is not null)
                {
                    hash ^= 397 * Subtitle.GetHashCode();
                }
                // A null Licenses list and an empty one both add nothing, as does a list holding
                // the same license twice, since equal terms cancel under XOR.
                if(Licenses is not null)
                {
                    foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses element in Licenses)
                    {
                        hash ^= 397 * element.GetHashCode();
                    }
                }
                // PluginAssets is enumerated without a null test, so hashing an instance with a
                // null list throws a NullReferenceException.
                foreach (global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets element in PluginAssets)
                {
                    hash ^= 397 * element.GetHashCode();
                }
                // WinProps contributes only when present; a null value leaves the hash as it stood
                // after the asset loop.
                if(WinProps is not null)
                {
                    hash ^= 397 * WinProps.GetHashCode();
                }
                return hash;
            }
        }
    }
}
