/*
 * Holds one plugin asset record as an immutable object with an asset type, refresh URL, version
 * string, numeric size and operating system fields, all optional except __typename.
 * ProductPluginData keeps lists of these in Assets and PluginAssets. The shape matches
 * ApplicationAssetInfoData except for the PluginAssetType enum.
 */
using System.CodeDom.Compiler;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginAssetInfoData 
    {
        public PluginAssetInfoData(
            string __typename,
            global::Dorbeza.BraveTo.PluginAssetType? assetType = null,
            string? packageFileRefreshUrl = null,
            string? version = null,
            double? packageFileSize = null,
            global::Dorbeza.BraveTo.OperatingSystem? os = null,
            string? compatibleVersion = null,
            global::Dorbeza.BraveTo.OperatingSystem? operatingSystem = null)
        {
            // A null __typename throws ArgumentNullException; everything else is stored without
            // checks.
            this.__typename = __typename ?? throw new global::System.ArgumentNullException(nameof(__typename));
            AssetType = assetType;
            PackageFileRefreshUrl = packageFileRefreshUrl;
            Version = version;
            PackageFileSize = packageFileSize;
            // Os and OperatingSystem are filled from separate arguments with no link between them,
            // so supplying os alone leaves OperatingSystem null.
            Os = os;
            CompatibleVersion = compatibleVersion;
            OperatingSystem = operatingSystem;
        }

        public string? CompatibleVersion { get; }

        public global::Dorbeza.BraveTo.OperatingSystem? OperatingSystem { get; }

        public string __typename { get; }

        public global::Dorbeza.BraveTo.PluginAssetType? AssetType { get; }

        public string? PackageFileRefreshUrl { get; }

        public string? Version { get; }

        public double? PackageFileSize { get; }

        public global::Dorbeza.BraveTo.OperatingSystem? Os { get; }
    }
}
