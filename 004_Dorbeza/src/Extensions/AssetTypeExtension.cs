using Dorbeza.BraveTo;

namespace Dorbeza.Extensions;

public static class AssetTypeExtension
{
    /// <summary>
    /// True only for the three Windows installer kinds (exe, msi, msix). Every other asset type is false.
    /// </summary>
    public static bool IsInstaller(this PluginAssetType assetType) => assetType
        is PluginAssetType.Exe
        or PluginAssetType.Msi
        or PluginAssetType.Msix
            ? true
            : false;

    public static bool IsInstaller(this ApplicationAssetType assetType) => assetType
        is ApplicationAssetType.Exe
        or ApplicationAssetType.Msi
        or ApplicationAssetType.Msix
            ? true
            : false;

    /// <summary>
    /// Only installer types have an application counterpart. Every other plugin asset type gives
    /// null.
    /// </summary>
    public static ApplicationAssetType? ToApplicationAssetType(this PluginAssetType assetType) => assetType switch
    {
        PluginAssetType.Exe => ApplicationAssetType.Exe,
        PluginAssetType.Msi => ApplicationAssetType.Msi,
        PluginAssetType.Msix => ApplicationAssetType.Msix,
        _ => null
    };
}
