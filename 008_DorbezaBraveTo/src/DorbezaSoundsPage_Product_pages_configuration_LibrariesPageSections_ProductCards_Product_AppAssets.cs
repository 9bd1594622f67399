/*
 * Holds the asset details of an application product card as an immutable value: an asset type, an
 * optional package file size and a version string. Two instances are equal when their runtime
 * types match and all three values agree. The object overload of Equals narrows to the typed
 * overload only after the null, identity and type checks pass. GetHashCode combines the same
 * values and skips the ones that are null.
 */
using StrawberryShake;
using System;
using System.Text.Json;
using Client = Dorbeza.BraveTo.BraveToApi;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo
        : global::System.IEquatable<DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo>
        , IDorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo
    {
        public DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(global::Dorbeza.BraveTo.ApplicationAssetType assetType, global::System.Double? packageFileSize, global::System.String version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Version = version;
        }

        public global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

        public global::System.Double? PackageFileSize { get; }

        public global::System.String Version { get; }
        public virtual global::System.Boolean Equals(DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo? other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring the exact runtime type means a derived instance never equals a base
            // instance, which keeps Equals symmetric.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // object.Equals on the nullable size boxes both sides. Two nulls match, and a null
            // never matches a number. Two numbers go through Double.Equals, under which NaN equals
            // NaN.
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

            // The cast cannot fail, since the runtime types were found identical above.
            return Equals((DorbezaSoundsPage_Product_pages_configuration_LibrariesPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Seed 5, then each present value XORed in after being multiplied by 397 in
                // unchecked arithmetic. An asset with no size and no version hashes to 5 ^ (397 *
                // AssetType hash).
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
