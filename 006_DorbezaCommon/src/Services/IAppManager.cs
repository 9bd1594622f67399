/*
 * Each query identifies an application by id and packaging type; the running check and the launch
 * also take its name and version, and the launch reports its outcome through a Result.
 */
using Dorbeza.Common.Models;

namespace Dorbeza.Common.Services;

/// <summary>
/// Finds, checks and launches installed applications.
/// </summary>
public interface IAppManager
{
    DorbezaVersion? GetAppVersion(string applicationId, ApplicationType applicationType);

    bool IsApplicationInstalled(string applicationId, ApplicationType applicationType);

    Task<bool?> IsApplicationRunningAsync(string applicationId, string applicationName, DorbezaVersion applicationVersion, ApplicationType applicationType);

    Task<Result> LaunchAppAsync(string applicationId, string applicationName, DorbezaVersion applicationVersion, ApplicationType applicationType);
}
