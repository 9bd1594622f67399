using Dorbeza.BraveTo;

namespace Dorbeza.Extensions;

public static class AssetTypeExtension
{
    /// <summary>
    /// True only for the three installer architectures. Every other asset type is false.
    /// </summary>
    public static bool IsInstaller(this PluginAssetType assetType) => assetType
        is PluginAssetType.InstallerArm
        or PluginAssetType.InstallerX64
        or PluginAssetType.InstallerX86
            ? true
            : false;

    public static bool IsInstaller(this ApplicationAssetType assetType) => assetType
        is ApplicationAssetType.InstallerArm
        or ApplicationAssetType.InstallerX86
        or ApplicationAssetType.InstallerX64
            ? true
            : false;

    /// <summary>
    /// Only installer types have an application counterpart. Every other plugin asset type gives
    /// null.
    /// </summary>
    public static ApplicationAssetType? ToApplicationAssetType(this PluginAssetType assetType) => assetType switch
    {
        PluginAssetType.InstallerX86 => ApplicationAssetType.InstallerX86,
        PluginAssetType.InstallerX64 => ApplicationAssetType.InstallerX64,
        PluginAssetType.InstallerArm => ApplicationAssetType.InstallerArm,
        _ => null
    };
}
