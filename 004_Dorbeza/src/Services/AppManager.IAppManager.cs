/*
 * Each explicit member converts its shared arguments with ToAssetType and ToVersion, calls this
 * class's own method of the same name, and converts a returned version back, so the shared
 * interface never sees the catalogue types.
 */
using Dorbeza.BraveTo;
using Dorbeza.Models;
using ApplicationType = Dorbeza.Common.Models.ApplicationType;
using CommonVersion = Dorbeza.Common.Models.DorbezaVersion;

namespace Dorbeza.Services;

/// <summary>
/// 006's IAppManager (what controls on the shared ApplicationModel resolve) answered by this
/// Windows manager: the shared application types map by name onto the catalogue's asset types.
/// </summary>
public partial class AppManager
{
    /// <summary>
    /// Any shared type other than WinMsi, WinMsix and Zip, including WinExe, is treated as Exe.
    /// </summary>
    private static ApplicationAssetType ToAssetType(ApplicationType type) => type switch
    {
        ApplicationType.WinMsi => ApplicationAssetType.Msi,
        ApplicationType.WinMsix => ApplicationAssetType.Msix,
        ApplicationType.Zip => ApplicationAssetType.Zip,
        _ => ApplicationAssetType.Exe,
    };

    /// <summary>
    /// The fields are copied in the same order, Major, Minor, Rev, Build, in both directions.
    /// </summary>
    private static DorbezaVersion ToVersion(CommonVersion v) => new(v.Major, v.Minor, v.Rev, v.Build);

    /// <summary>
    /// A null version from the local lookup stays null instead of being converted.
    /// </summary>
    CommonVersion? Dorbeza.Common.Services.IAppManager.GetAppVersion(string applicationId, ApplicationType applicationType)
        => GetAppVersion(applicationId, ToAssetType(applicationType)) is { } v ? new CommonVersion(v.Major, v.Minor, v.Rev, v.Build) : null;

    bool Dorbeza.Common.Services.IAppManager.IsApplicationInstalled(string applicationId, ApplicationType applicationType)
        => IsApplicationInstalled(applicationId, ToAssetType(applicationType));

    /// <summary>
    /// The version is converted for the lookup, and the nullable result passes through unchanged.
    /// </summary>
    Task<bool?> Dorbeza.Common.Services.IAppManager.IsApplicationRunningAsync(string applicationId, string applicationName, CommonVersion applicationVersion, ApplicationType applicationType)
        => IsApplicationRunningAsync(applicationId, applicationName, ToVersion(applicationVersion), ToAssetType(applicationType));

    Task<Result> Dorbeza.Common.Services.IAppManager.LaunchAppAsync(string applicationId, string applicationName, CommonVersion applicationVersion, ApplicationType applicationType)
        => LaunchAppAsync(applicationId, applicationName, ToVersion(applicationVersion), ToAssetType(applicationType));
}
