/*
 * Holds the asset details of a plugin product card as an immutable value: a plugin asset type, an
 * optional package file size and an optional version. Unlike the application asset entry, Version
 * is declared nullable here. Equal instances share a runtime type and all three values. Both
 * Equals overloads end in the typed comparison, and GetHashCode mixes the same values while
 * skipping nulls.
 */
using StrawberryShake;
using System;
using System.Text.Json;
using Client = Dorbeza.BraveTo.BraveToApi;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo
        : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo>
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo
    {
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(global::Dorbeza.BraveTo.PluginAssetType assetType, global::System.Double? packageFileSize, global::System.String version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        public global::System.Double? PackageFileSize { get; }

        public global::System.String? Version { get; }
        public virtual global::System.Boolean Equals(DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact runtime type check means a derived instance never counts as equal to a
            // base instance.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // For the size, object.Equals treats two nulls as equal and a null against a number as
            // unequal. For two numbers it uses Double.Equals, where NaN equals NaN. Version
            // matches when both are null or both hold the same string under an ordinal comparison.
            return AssetType.Equals(other.AssetType) &&
                object.Equals(PackageFileSize, other.PackageFileSize) &&
                ((Version is null && other.Version is null) || Version != null && Version.Equals(other.Version));
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail, because the runtime types matched above.
            return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_PluginAssets_PluginAssetInfo)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Seed 5, XORed with 397 times each present value's hash. A missing size or
                // version contributes nothing, so only the asset type term is left when both are
                // null.
                var hash = 5;
                hash ^= 397 * AssetType.GetHashCode();
                if (PackageFileSize is not null)
                {
                    hash ^= 397 * PackageFileSize.GetHashCode();
                }
                if (Version is not null)
                {
                    hash ^= 397 * Version.GetHashCode();
                }
                return hash;
            }
        }
    }
}
