using System;
using StrawberryShake;

namespace Dorbeza.BraveTo
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class Product_Product_PluginAssets_PluginAssetInfo
        : global::System.IEquatable<Product_Product_PluginAssets_PluginAssetInfo>, IProduct_Product_PluginAssets_PluginAssetInfo, IProduct_Product_PluginAssets
    {
        public Product_Product_PluginAssets_PluginAssetInfo(PluginAssetType assetType, global::System.Nullable<global::System.Double> packageFileSize, OperatingSystem os, global::System.String version)
        {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Os = os;
            Version = version;
        }

        public PluginAssetType AssetType { get; }

        public global::System.Nullable<global::System.Double> PackageFileSize { get; }

        public OperatingSystem Os { get; }

        public global::System.String Version { get; }

        public virtual global::System.Boolean Equals(Product_Product_PluginAssets_PluginAssetInfo other)
        {
            if(other is null)
            {
                return false;
            }

            if(global::System.Object.ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            if(AssetType.Equals(other.AssetType) && global::System.Object.Equals(PackageFileSize, other.PackageFileSize))
            {
                if(Os.Equals(other.Os))
                {
                    if((Version == null && other.Version == null) || Version != null && Version.Equals(other.Version))
                    {

                        return true;
                    }
                }
            }

            return false;
        }

        public override global::System.Boolean Equals(object obj)
        {
            if(obj is null)
            {
                return false;
            }

            if(global::System.Object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if(obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Product_Product_PluginAssets_PluginAssetInfo)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = (int)5;

                hash ^= 397 * AssetType.GetHashCode();

                if(PackageFileSize != null)
                {
                    hash ^= 397 * PackageFileSize.GetHashCode();
                }

                hash ^= 397 * Os.GetHashCode();

                if(!(Version is null))
                {
                    hash ^= 397 * Version.GetHashCode();
                }

                return hash;
            }
        }
    }
}
