// Result-path interfaces of the PluginDownloadInfo operation that the generated classes implement and the
// factories return; each lists the fields common to every type that implements it.
#nullable enable
using System.Collections.Generic;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginDownloadInfo_Product
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginDownloadInfo_Product_Assets_PluginAssetInfo : IPluginDownloadInfo_Product_Assets
    {
        /// <summary>
        /// Every asset has a required AssetType and PackageFileRefreshUrl, but Version is nullable,
        /// so callers must handle an asset that arrives with no version string.
        /// </summary>
        PluginAssetType AssetType { get; }
        string PackageFileRefreshUrl { get; }
        string? Version { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion : IPluginDownloadInfo_Product_WinProps_MinSupportedVersion
    {
        /// <summary>
        /// VersionName may be null, while VersionNumber is non-nullable, so an OsVersion always
        /// supplies a version-number object even when it has no name.
        /// </summary>
        string? VersionName { get; }
        IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber VersionNumber { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public partial interface IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber : IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber
    {
        /// <summary>
        /// Only Major is required; Minor and Patch are nullable ints, so a version given as just 10
        /// arrives as Major = 10, Minor = null, Patch = null, and code comparing versions must
        /// decide how to treat a missing part instead of reading it as zero.
        /// </summary>
        int Major { get; }
        int? Minor { get; }
        int? Patch { get; }
    }

}
