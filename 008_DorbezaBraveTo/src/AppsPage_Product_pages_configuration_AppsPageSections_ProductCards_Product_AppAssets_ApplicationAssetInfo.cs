using System.CodeDom.Compiler;

namespace Dorbeza.BraveTo;

[GeneratedCode("StrawberryShake", "14.0.0.0")]
public class AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo
    : global::System.IEquatable<AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo>
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo
    , IAppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_AppAssets
{
    public AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(
        global::Dorbeza.BraveTo.ApplicationAssetType assetType,
        global::System.Double? packageFileSize,
        global::System.String version)
    {
        AssetType = assetType;
        PackageFileSize = packageFileSize;
        Version = version;
    }

    public global::Dorbeza.BraveTo.ApplicationAssetType AssetType { get; }

    public global::System.Double? PackageFileSize { get; }

    public global::System.String Version { get; }

    public virtual global::System.Boolean Equals(AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo? other)
    {
        if (other is null)
        {
            return false;
        }

        if (global::System.Object.ReferenceEquals(this, other))
        {
            return true;
        }

        if (other.GetType() != GetType())
        {
            return false;
        }

        return AssetType.Equals(other.AssetType) &&
            PackageFileSize.Equals(other.PackageFileSize) &&
            ((this.Version is null && other.Version is null) ||
            (this.Version is not null && this.Version.Equals(other.Version)));
        }

    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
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

        return Equals((AppsPage_Product_pages_configuration_AppsPageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo)obj);
    }

    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            hash ^= (AssetType.GetHashCode() * 397);
            if (PackageFileSize is not null)
            {
                hash ^= (PackageFileSize.GetHashCode() * 397);
            }
            if (Version is not null)
            {
                hash ^= (Version.GetHashCode() * 397);
            }

            return hash;
        }
    }
}
