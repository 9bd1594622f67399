using Dorbeza.Common;
using Dorbeza.Common.Helpers;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Windows.Management.Deployment;

namespace Dorbeza.Service.Services;

/// <summary>
/// The service's view of installed Windows applications: store (MSIX) apps by package family name
/// for all users, classic (exe, msi) apps by their uninstall registry entry. The service runs in
/// the services session, so it neither sees a user's processes by path nor launches applications.
/// </summary>
internal class WindowsAppManager : IAppManager
{
    private readonly PackageManager _packageManager = new();

    public DorbezaVersion? GetAppVersion(string applicationId, ApplicationType applicationType)
    {
        if (applicationType == ApplicationType.WinMsix)
        {
            var version = _packageManager.FindPackages(applicationId).FirstOrDefault()?.Id.Version;
            return version is { } v ? new DorbezaVersion(v.Major, v.Minor, v.Build, v.Revision) : null;
        }

        using var key = RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, applicationType);
        var versionString = key?.GetValue("DisplayVersion")?.ToString();
        return string.IsNullOrEmpty(versionString) ? null : new DorbezaVersion(versionString);
    }

    public bool IsApplicationInstalled(string applicationId, ApplicationType applicationType)
    {
        if (applicationType == ApplicationType.WinMsix)
        {
            return _packageManager.FindPackages(applicationId).Any();
        }

        using var key = RegistryHelpers.GetClassicAppUninstallRegistryKey(applicationId, applicationType);
        return key is not null;
    }

    /// <summary>
    /// Null: unknown to the service.
    /// </summary>
    public Task<bool?> IsApplicationRunningAsync(string applicationId, string applicationName,
        DorbezaVersion applicationVersion, ApplicationType applicationType) => Task.FromResult<bool?>(null);

    public Task<Result> LaunchAppAsync(string applicationId, string applicationName,
        DorbezaVersion applicationVersion, ApplicationType applicationType) =>
        Task.FromResult<Result>(new ErrorResult($"Unable to launch {applicationName} from the background service."));
}
