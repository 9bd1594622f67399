using System;

#nullable enable

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginDownloadInfo_Product_Assets_PluginAssetInfo
        : System.IEquatable<PluginDownloadInfo_Product_Assets_PluginAssetInfo>, IPluginDownloadInfo_Product_Assets_PluginAssetInfo, IPluginDownloadInfo_Product_Assets
    {
        public PluginDownloadInfo_Product_Assets_PluginAssetInfo(global::Dorbeza.BraveTo.PluginAssetType assetType, string packageFileRefreshUrl, string? version)
        {
            AssetType = assetType;
            PackageFileRefreshUrl = packageFileRefreshUrl;
            Version = version;
        }

        public global::Dorbeza.BraveTo.PluginAssetType AssetType { get; }

        public string PackageFileRefreshUrl { get; }

        public string? Version { get; }

        public virtual bool Equals(PluginDownloadInfo_Product_Assets_PluginAssetInfo? other)
        {
            if (other == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            return AssetType.Equals(other.AssetType) && PackageFileRefreshUrl.Equals(other.PackageFileRefreshUrl) &&
                (Version == null && other.Version == null || Version != null &&
                Version.Equals(other.Version));
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PluginDownloadInfo_Product_Assets_PluginAssetInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;
                hash ^= 397 * AssetType.GetHashCode();
                hash ^= 397 * PackageFileRefreshUrl.GetHashCode();
                if (Version != null)
                {
                    hash ^= 397 * Version.GetHashCode();
                }

                return hash;
            }
        }
    }
}
